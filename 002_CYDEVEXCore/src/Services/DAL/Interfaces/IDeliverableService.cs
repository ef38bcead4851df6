/*
 * Declares twelve lookups of ProDeliverableObject records. The four kinds of lookup (by id, by
 * code, by a list of ids, and all records filtered by keyword) each come in three shapes: the
 * plain object, the full view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DeliverableService, the data access it offers through the DataBase service.
/// </summary>
public interface IDeliverableService
{
    Task<ProDeliverableObject> GetById(int id, bool nullable = false);
    Task<ViewProDeliverableObject> GetFullById(int id, bool nullable = false);
    Task<ViewProDeliverableBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<ProDeliverableObject>> GetSetByIds(List<int> ids);
    Task<List<ViewProDeliverableObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewProDeliverableBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// The code lookups mirror the id lookups, taking a string code in place of an int id and the
    /// same nullable flag, defaulting to false.
    /// </summary>
    Task<ProDeliverableObject> GetByCode(string code, bool nullable = false);
    Task<ViewProDeliverableObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewProDeliverableBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<ProDeliverableObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewProDeliverableObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewProDeliverableBaseObject>> GetAllBase(string? cmmKeyword = null);
}
