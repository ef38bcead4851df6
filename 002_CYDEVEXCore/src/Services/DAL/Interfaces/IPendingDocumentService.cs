/*
 * Declares the pending-document read contract: single lookups by id or code, set lookups by ids,
 * and keyword lists, each returning entity, full-view or base-view objects.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IPendingDocumentService
{
    // Get entities
    Task<DocPendingDocumentObject> GetById(int id, bool nullable = false);
    /// <summary>
    /// Passing nullable as true asks for null instead of a NotFound error when no pending document
    /// matches.
    /// </summary>
    Task<ViewDocPendingDocumentObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocPendingDocumentBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<DocPendingDocumentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocPendingDocumentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocPendingDocumentBaseObject>> GetBaseSetByIds(List<int> ids);

    /// <summary>
    /// The code lookups share the id lookups' nullable flag but, in PendingDocumentService, have no
    /// pre-check on the code.
    /// </summary>
    Task<DocPendingDocumentObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocPendingDocumentObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocPendingDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);

    Task<List<DocPendingDocumentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocPendingDocumentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocPendingDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
