/*
 * Defines awaitable read lookups for setting-attribute records, each returned as a record object,
 * a full view or a base view, so callers pick the shape they need.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ISettingAttributesService
{
    public Task<GenSettingAttributesObject> GetById(int id, bool nullable = false);
    public Task<ViewGenSettingAttributesObject> GetFullById(int id, bool nullable = false);
    public Task<ViewGenSettingAttributesBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a list of ids and return a list; the contract says nothing about order or
    /// duplicates.
    /// </summary>
    public Task<List<GenSettingAttributesObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewGenSettingAttributesObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewGenSettingAttributesBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<GenSettingAttributesObject> GetByCode(string code, bool nullable = false);
    public Task<ViewGenSettingAttributesObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewGenSettingAttributesBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The three listing methods share an optional cmmKeyword, passed as null by default.
    /// </summary>
    public Task<List<GenSettingAttributesObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewGenSettingAttributesObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewGenSettingAttributesBaseObject>> GetAllBase(string? cmmKeyword = null);
}
