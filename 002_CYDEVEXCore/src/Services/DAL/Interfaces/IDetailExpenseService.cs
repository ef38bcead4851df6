/*
 * Declares twelve lookups of GasDetailExpenseObject records: by id, by code, by a list of ids, and
 * all records with an optional keyword. Each lookup is offered as the plain object, the full view
 * and the base view, with nullable-annotated single-record results.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailExpenseService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailExpenseService
{
    Task<GasDetailExpenseObject?> GetById(int id, bool nullable = false);
    Task<ViewGasDetailExpenseObject?> GetFullById(int id, bool nullable = false);
    Task<ViewGasDetailExpenseBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<GasDetailExpenseObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGasDetailExpenseObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGasDetailExpenseBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// The code lookups return a possibly null record, as the id lookups do, and take the same
    /// nullable flag defaulting to false.
    /// </summary>
    Task<GasDetailExpenseObject?> GetByCode(string code, bool nullable = false);
    Task<ViewGasDetailExpenseObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewGasDetailExpenseBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<GasDetailExpenseObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGasDetailExpenseObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGasDetailExpenseBaseObject>> GetAllBase(string? cmmKeyword = null);
}
