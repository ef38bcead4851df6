/*
 * Declares twelve lookups of GenDayHolidayObject records: by id, by code, by a list of ids, and
 * all records with an optional keyword. Each lookup comes as the plain object, the full view or
 * the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DayHolidayService, the data access it offers through the DataBase service.
/// </summary>
public interface IDayHolidayService
{
    Task<GenDayHolidayObject> GetById(int id, bool nullable = false);
    Task<ViewGenDayHolidayObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenDayHolidayBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenDayHolidayObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenDayHolidayObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenDayHolidayBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenDayHolidayObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenDayHolidayObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenDayHolidayBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// MaintenancePlanService calls GetAll with no keyword and keeps only the holidays whose DateDd
    /// has a value.
    /// </summary>
    Task<List<GenDayHolidayObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenDayHolidayObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenDayHolidayBaseObject>> GetAllBase(string? cmmKeyword = null);
}
