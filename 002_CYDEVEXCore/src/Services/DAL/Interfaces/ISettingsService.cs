/*
 * Describes the awaitable read contract for settings records, each available as the record object,
 * a full view object or a base view object.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ISettingsService
{
    /// <summary>
    /// The nullable flag defaults to false on every single-record lookup, whether by id or by code.
    /// </summary>
    public Task<GenSettingsObject> GetById(int id, bool nullable = false);
    public Task<ViewGenSettingsObject> GetFullById(int id, bool nullable = false);
    public Task<ViewGenSettingsBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<GenSettingsObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewGenSettingsObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewGenSettingsBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<GenSettingsObject> GetByCode(string code, bool nullable = false);
    public Task<ViewGenSettingsObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewGenSettingsBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listing methods accept an optional cmmKeyword that is null unless given.
    /// </summary>
    public Task<List<GenSettingsObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewGenSettingsObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewGenSettingsBaseObject>> GetAllBase(string? cmmKeyword = null);
}
