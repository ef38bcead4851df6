/*
 * Sets out the asynchronous read operations for AlqPeriodRentalObject data: one item by id or
 * code, a list by a list of ids, or all items with an optional keyword, each in plain, Full view
 * and Base view forms.
 */
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PeriodRentalService, the data access it offers through the DataBase service.
/// </summary>
public interface IPeriodRentalService
{
    /// <summary>
    /// Result types carry no nullable annotation here; nullable is an optional flag defaulting to
    /// false.
    /// </summary>
    Task<AlqPeriodRentalObject> GetById(int id, bool nullable = false);
    Task<ViewAlqPeriodRentalObject> GetFullById(int id, bool nullable = false);
    Task<ViewAlqPeriodRentalBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<AlqPeriodRentalObject>> GetSetByIds(List<int> ids);
    Task<List<ViewAlqPeriodRentalObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewAlqPeriodRentalBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<AlqPeriodRentalObject> GetByCode(string code, bool nullable = false);
    Task<ViewAlqPeriodRentalObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewAlqPeriodRentalBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword is optional.
    /// </summary>
    Task<List<AlqPeriodRentalObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewAlqPeriodRentalObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewAlqPeriodRentalBaseObject>> GetAllBase(string? cmmKeyword = null);
}
