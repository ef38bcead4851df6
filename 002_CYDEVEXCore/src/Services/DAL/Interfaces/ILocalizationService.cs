/*
 * Declares twelve lookups of GenLocalizationObject records. The four kinds of lookup (by id, by
 * code, by a list of ids, and all records with an optional keyword) each come as the plain object,
 * the full view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of LocalizationService, the data access it offers through the DataBase service.
/// </summary>
public interface ILocalizationService
{
    Task<GenLocalizationObject> GetById(int id, bool nullable = false);
    Task<ViewGenLocalizationObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenLocalizationBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenLocalizationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenLocalizationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenLocalizationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenLocalizationObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenLocalizationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenLocalizationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword is optional and nullable, so passing nothing and passing null reach the
    /// implementation the same way.
    /// </summary>
    Task<List<GenLocalizationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenLocalizationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenLocalizationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
