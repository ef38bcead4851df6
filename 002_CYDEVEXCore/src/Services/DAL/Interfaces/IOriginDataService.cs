/*
 * Lists the asynchronous read operations for RepOriginDataObject data and its
 * ViewRepOriginDataObject and ViewRepOriginDataBaseObject views, grouped by id, id list, code and
 * all records.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OriginDataService, the data access it offers through the DataBase service.
/// </summary>
public interface IOriginDataService
{
    /// <summary>
    /// Id and code lookups take an optional nullable flag that is false when the caller omits it.
    /// </summary>
    Task<RepOriginDataObject> GetById(int id, bool nullable = false);
    Task<ViewRepOriginDataObject> GetFullById(int id, bool nullable = false);
    Task<ViewRepOriginDataBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<RepOriginDataObject>> GetSetByIds(List<int> ids);
    Task<List<ViewRepOriginDataObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewRepOriginDataBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<RepOriginDataObject> GetByCode(string code, bool nullable = false);
    Task<ViewRepOriginDataObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewRepOriginDataBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword parameter is plain string with a null default, so GetAll() is a valid call.
    /// </summary>
    Task<List<RepOriginDataObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewRepOriginDataObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewRepOriginDataBaseObject>> GetAllBase(string cmmKeyword = null);
}
