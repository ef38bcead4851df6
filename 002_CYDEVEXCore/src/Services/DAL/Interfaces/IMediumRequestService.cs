/*
 * Defines the read contract for DocMediumRequestObject records and their
 * ViewDocMediumRequestObject and ViewDocMediumRequestBaseObject views. Every member is
 * asynchronous; single lookups by id or code take an optional nullable flag, while the set and all
 * lookups return lists.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of MediumRequestService, the data access it offers through the DataBase service.
/// </summary>
public interface IMediumRequestService
{
    Task<DocMediumRequestObject> GetById(int id, bool nullable = false);
    Task<ViewDocMediumRequestObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocMediumRequestBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Returns one list for the whole id list rather than needing one call per id, and the
    /// signature carries no nullable flag.
    /// </summary>
    Task<List<DocMediumRequestObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocMediumRequestObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocMediumRequestBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocMediumRequestObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocMediumRequestObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocMediumRequestBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Omitting cmmKeyword passes null.
    /// </summary>
    Task<List<DocMediumRequestObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocMediumRequestObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocMediumRequestBaseObject>> GetAllBase(string? cmmKeyword = null);
}
