/*
 * Declares twelve awaitable queries for DisReasonEventObject data: single reads by id or code,
 * batch reads by a list of ids, and listings with an optional keyword, each in three result
 * shapes.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ReasonEventService, the data access it offers through the DataBase service.
/// </summary>
public interface IReasonEventService
{
    Task<DisReasonEventObject> GetById(int id, bool nullable = false);
    Task<ViewDisReasonEventObject> GetFullById(int id, bool nullable = false);
    Task<ViewDisReasonEventBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<DisReasonEventObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDisReasonEventObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDisReasonEventBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code-based lookups mirror the id-based ones, taking a string code instead of an int id.
    /// </summary>
    Task<DisReasonEventObject> GetByCode(string code, bool nullable = false);
    Task<ViewDisReasonEventObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDisReasonEventBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// A caller who omits cmmKeyword passes null.
    /// </summary>
    Task<List<DisReasonEventObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDisReasonEventObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDisReasonEventBaseObject>> GetAllBase(string? cmmKeyword = null);
}
