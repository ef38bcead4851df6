/*
 * Describes the asynchronous queries for DocPriorityDocumentObject records, each available as the
 * plain record, ViewDocPriorityDocumentObject or ViewDocPriorityDocumentBaseObject and keyed by
 * id, id list, code or optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PriorityDocumentService, the data access it offers through the DataBase service.
/// </summary>
public interface IPriorityDocumentService
{
    /// <summary>
    /// Single-item results are nullable-annotated, so callers need a null check; nullable defaults
    /// to false.
    /// </summary>
    Task<DocPriorityDocumentObject?> GetById(int id, bool nullable = false);
    Task<ViewDocPriorityDocumentObject?> GetFullById(int id, bool nullable = false);
    Task<ViewDocPriorityDocumentBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// An id list resolves to one List in a single awaited call.
    /// </summary>
    Task<List<DocPriorityDocumentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocPriorityDocumentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocPriorityDocumentBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocPriorityDocumentObject?> GetByCode(string code, bool nullable = false);
    Task<ViewDocPriorityDocumentObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocPriorityDocumentBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Omitting cmmKeyword passes null, so GetAll() takes no required arguments.
    /// </summary>
    Task<List<DocPriorityDocumentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocPriorityDocumentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocPriorityDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
