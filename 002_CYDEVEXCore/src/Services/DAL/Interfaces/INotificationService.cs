/*
 * Sets out the asynchronous lookups for GenNotificationObject data. Lookups by one id or one code
 * return a single object, take an optional nullable flag set to false by default, and come in
 * plain, Full and Base variants; lookups by an id list or across all records return lists in the
 * same three variants.
 */
using Microsoft.AspNetCore.Http;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of NotificationService, the data access it offers through the DataBase service.
/// </summary>
public interface INotificationService
{
    Task<GenNotificationObject> GetById(int id, bool nullable = false);
    Task<ViewGenNotificationObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenNotificationBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenNotificationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenNotificationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenNotificationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenNotificationObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenNotificationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenNotificationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword filter is optional.
    /// </summary>
    Task<List<GenNotificationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenNotificationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenNotificationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
