/*
 * Gives awaitable read operations for setting-projection records by id, by id list, by code or as
 * a whole listing, each in plain, full-view and base-view form.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Every member returns a Task, so results arrive only after awaiting.
/// </summary>
public interface ISettingProjectionService
{
    public Task<CntSettingProjectionObject> GetById(int id, bool nullable = false);
    public Task<ViewCntSettingProjectionObject> GetFullById(int id, bool nullable = false);
    public Task<ViewCntSettingProjectionBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<CntSettingProjectionObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewCntSettingProjectionObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewCntSettingProjectionBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups mirror the id lookups, with the same nullable flag defaulting to false.
    /// </summary>
    public Task<CntSettingProjectionObject> GetByCode(string code, bool nullable = false);
    public Task<ViewCntSettingProjectionObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewCntSettingProjectionBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null.
    /// </summary>
    public Task<List<CntSettingProjectionObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewCntSettingProjectionObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewCntSettingProjectionBaseObject>> GetAllBase(string? cmmKeyword = null);
}
