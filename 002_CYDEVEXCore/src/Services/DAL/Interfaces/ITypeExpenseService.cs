/*
 * Declares twelve awaitable queries for GasTypeExpenseObject data in the plain,
 * ViewGasTypeExpenseObject and ViewGasTypeExpenseBaseObject shapes.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TypeExpenseService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeExpenseService
{
    /// <summary>
    /// Single reads by id or code return nullable-marked results and take a nullable flag that is
    /// false when omitted.
    /// </summary>
    Task<GasTypeExpenseObject?> GetById(int id, bool nullable = false);
    Task<ViewGasTypeExpenseObject?> GetFullById(int id, bool nullable = false);
    Task<ViewGasTypeExpenseBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set reads take a list of ids and return a list in the matching shape.
    /// </summary>
    Task<List<GasTypeExpenseObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGasTypeExpenseObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGasTypeExpenseBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GasTypeExpenseObject?> GetByCode(string code, bool nullable = false);
    Task<ViewGasTypeExpenseObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewGasTypeExpenseBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional, null by default.
    /// </summary>
    Task<List<GasTypeExpenseObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGasTypeExpenseObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGasTypeExpenseBaseObject>> GetAllBase(string? cmmKeyword = null);
}
