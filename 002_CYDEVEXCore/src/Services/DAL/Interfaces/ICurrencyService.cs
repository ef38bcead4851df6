/*
 * Declares twelve lookups of GenCurrencyObject records: by id, by code, by a list of ids, and all
 * records with an optional keyword. Each lookup returns either the plain object, the full view or
 * the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Net.Http;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of CurrencyService, the data access it offers through the DataBase service.
/// </summary>
public interface ICurrencyService
{
    Task<GenCurrencyObject> GetById(int id, bool nullable = false);
    Task<ViewGenCurrencyObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenCurrencyBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// GetSetByIds and its Full and Base forms take the ids as a List and return a List of records.
    /// </summary>
    Task<List<GenCurrencyObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenCurrencyObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenCurrencyBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenCurrencyObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenCurrencyObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenCurrencyBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<GenCurrencyObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenCurrencyObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenCurrencyBaseObject>> GetAllBase(string? cmmKeyword = null);
}
