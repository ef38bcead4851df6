/*
 * Sets out asynchronous reads for setting-service records through twelve methods, returning each
 * record as a plain object, a full view or a base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ISettingServiceService
{
    /// <summary>
    /// Single-item lookups take a nullable flag that defaults to false; its effect on a missing
    /// record belongs to the implementation.
    /// </summary>
    public Task<GenSettingServiceObject> GetById(int id, bool nullable = false);
    public Task<ViewGenSettingServiceObject> GetFullById(int id, bool nullable = false);
    public Task<ViewGenSettingServiceBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a list of ids and return one list per call.
    /// </summary>
    public Task<List<GenSettingServiceObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewGenSettingServiceObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewGenSettingServiceBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<GenSettingServiceObject> GetByCode(string code, bool nullable = false);
    public Task<ViewGenSettingServiceObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewGenSettingServiceBaseObject> GetBaseByCode(string code, bool nullable = false);
    public Task<List<GenSettingServiceObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewGenSettingServiceObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewGenSettingServiceBaseObject>> GetAllBase(string? cmmKeyword = null);
}
