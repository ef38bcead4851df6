/*
 * Declares asynchronous read access to TerNatureThirdObject data and its ViewTerNatureThirdObject
 * and ViewTerNatureThirdBaseObject views, keyed by id, id list, code or an optional keyword. Each
 * of the twelve members returns a Task of one object or of a List.
 */
using Microsoft.AspNetCore.Http;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of NatureThirdService, the data access it offers through the DataBase service.
/// </summary>
public interface INatureThirdService
{
    Task<TerNatureThirdObject> GetById(int id, bool nullable = false);
    Task<ViewTerNatureThirdObject> GetFullById(int id, bool nullable = false);
    Task<ViewTerNatureThirdBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<TerNatureThirdObject>> GetSetByIds(List<int> ids);
    Task<List<ViewTerNatureThirdObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewTerNatureThirdBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TerNatureThirdObject> GetByCode(string code, bool nullable = false);
    Task<ViewTerNatureThirdObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewTerNatureThirdBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is a nullable string defaulting to null, so GetAll() may be called with no
    /// argument.
    /// </summary>
    Task<List<TerNatureThirdObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewTerNatureThirdObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewTerNatureThirdBaseObject>> GetAllBase(string? cmmKeyword = null);
}
