/*
 * Defines asynchronous queries for notification-type records, grouped by key (id, code, list of
 * ids, or none) and by result shape (GenTypeNotificationObject, its full view, or its base view).
 * Each key is offered in all three shapes.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeNotificationService
{
    Task<GenTypeNotificationObject> GetById(int id, bool nullable = false);
    Task<ViewGenTypeNotificationObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenTypeNotificationBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a whole List&lt;int&gt; and return a List, and have no nullable flag,
    /// unlike the single-id methods above.
    /// </summary>
    Task<List<GenTypeNotificationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenTypeNotificationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenTypeNotificationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenTypeNotificationObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenTypeNotificationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenTypeNotificationBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<GenTypeNotificationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenTypeNotificationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenTypeNotificationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
