/*
 * Declares twelve lookups of CatDetailMaintenanceroutineObject records. Four kinds of lookup, by
 * id, by code, by a list of ids, and all records with an optional keyword, are each offered as the
 * plain object, the full view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailMaintenanceroutineService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailMaintenanceroutineService
{
    /// <summary>
    /// The nullable flag on the single-record lookups defaults to false, so a call that leaves it
    /// out always passes false.
    /// </summary>
    Task<CatDetailMaintenanceroutineObject> GetById(int id, bool nullable = false);
    Task<ViewCatDetailMaintenanceroutineObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatDetailMaintenanceroutineBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatDetailMaintenanceroutineObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatDetailMaintenanceroutineObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatDetailMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatDetailMaintenanceroutineObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatDetailMaintenanceroutineObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatDetailMaintenanceroutineBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<CatDetailMaintenanceroutineObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatDetailMaintenanceroutineObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatDetailMaintenanceroutineBaseObject>> GetAllBase(string? cmmKeyword = null);
}
