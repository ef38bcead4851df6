/*
 * Declares the asynchronous queries for TaxObjectTaxObject data, returning the object itself or
 * its ViewTaxObjectTaxObject and ViewTaxObjectTaxBaseObject views. Queries are grouped by key: one
 * id, a list of ids, one code, or every record narrowed by an optional keyword.
 */
using Microsoft.AspNetCore.Http;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ObjectTaxService, the data access it offers through the DataBase service.
/// </summary>
public interface IObjectTaxService
{
    Task<TaxObjectTaxObject> GetById(int id, bool nullable = false);
    Task<ViewTaxObjectTaxObject> GetFullById(int id, bool nullable = false);
    Task<ViewTaxObjectTaxBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Takes a List of ints and returns a List, so a batch is fetched in one awaited call.
    /// </summary>
    Task<List<TaxObjectTaxObject>> GetSetByIds(List<int> ids);
    Task<List<ViewTaxObjectTaxObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewTaxObjectTaxBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TaxObjectTaxObject> GetByCode(string code, bool nullable = false);
    Task<ViewTaxObjectTaxObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewTaxObjectTaxBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<TaxObjectTaxObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewTaxObjectTaxObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewTaxObjectTaxBaseObject>> GetAllBase(string? cmmKeyword = null);
}
