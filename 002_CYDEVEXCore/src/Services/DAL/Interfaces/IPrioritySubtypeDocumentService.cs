/*
 * Declares twelve asynchronous lookups for DocPrioritySubtypeDocumentObject data. The same four
 * keys, one id, an id list, one code or every record with an optional keyword, each come in three
 * variants returning the plain object, ViewDocPrioritySubtypeDocumentObject or
 * ViewDocPrioritySubtypeDocumentBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PrioritySubtypeDocumentService, the data access it offers through the DataBase service.
/// </summary>
public interface IPrioritySubtypeDocumentService
{
    /// <summary>
    /// The single-item result is annotated nullable, so the awaited value may be null; nullable is
    /// false unless passed.
    /// </summary>
    Task<DocPrioritySubtypeDocumentObject?> GetById(int id, bool nullable = false);
    Task<ViewDocPrioritySubtypeDocumentObject?> GetFullById(int id, bool nullable = false);
    Task<ViewDocPrioritySubtypeDocumentBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch and keyword lookups return Lists without a nullable annotation.
    /// </summary>
    Task<List<DocPrioritySubtypeDocumentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocPrioritySubtypeDocumentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocPrioritySubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocPrioritySubtypeDocumentObject?> GetByCode(string code, bool nullable = false);
    Task<ViewDocPrioritySubtypeDocumentObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocPrioritySubtypeDocumentBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null.
    /// </summary>
    Task<List<DocPrioritySubtypeDocumentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocPrioritySubtypeDocumentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocPrioritySubtypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
