/*
 * Declares twelve lookups of GenDetailFormObject records: by id, by code, by a list of ids, and
 * all records with an optional keyword. Each lookup comes as the plain object, the full view and
 * the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailFormService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailFormService
{
    Task<GenDetailFormObject> GetById(int id, bool nullable = false);
    Task<ViewGenDetailFormObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenDetailFormBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenDetailFormObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenDetailFormObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenDetailFormBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenDetailFormObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenDetailFormObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenDetailFormBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// When the keyword is omitted it is null, so the GetAll family can be called with no
    /// arguments.
    /// </summary>
    Task<List<GenDetailFormObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenDetailFormObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenDetailFormBaseObject>> GetAllBase(string? cmmKeyword = null);
}
