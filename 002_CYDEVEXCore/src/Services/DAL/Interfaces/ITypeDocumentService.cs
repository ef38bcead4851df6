/*
 * Declares twelve awaitable queries for DocTypeDocumentObject data, selected by id, by code or by
 * a list of ids, or listed with an optional keyword. Each is available in plain, View and ViewBase
 * shape.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TypeDocumentService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeDocumentService
{
    /// <summary>
    /// Single reads carry a nullable mark on their result and a nullable flag defaulting to false.
    /// </summary>
    Task<DocTypeDocumentObject?> GetById(int id, bool nullable = false);
    Task<ViewDocTypeDocumentObject?> GetFullById(int id, bool nullable = false);
    Task<ViewDocTypeDocumentBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set reads accept a list of ids.
    /// </summary>
    Task<List<DocTypeDocumentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocTypeDocumentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocTypeDocumentObject?> GetByCode(string code, bool nullable = false);
    Task<ViewDocTypeDocumentObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocTypeDocumentBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Omitting cmmKeyword passes null.
    /// </summary>
    Task<List<DocTypeDocumentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocTypeDocumentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocTypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
