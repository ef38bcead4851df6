/*
 * Data-layer query contract for action notifications: lookups by id, by a list of ids, by code and
 * over all records, each in plain, full-view and base-view forms.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IActionNotificationService
{
    Task<GenActionNotificationObject> GetById(int id, bool nullable = false);
    Task<ViewGenActionNotificationObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenActionNotificationBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a list of ids, return a list, and have no nullable flag.
    /// </summary>
    Task<List<GenActionNotificationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenActionNotificationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenActionNotificationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenActionNotificationObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenActionNotificationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenActionNotificationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional; passing nothing leaves it null.
    /// </summary>
    Task<List<GenActionNotificationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenActionNotificationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenActionNotificationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
