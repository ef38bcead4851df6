/*
 * Declares twelve awaitable queries for GenTaxObject data in plain, ViewGenTaxObject and
 * ViewGenTaxBaseObject forms, selected by id, by code or by a list of ids, or listed.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TaxService, the data access it offers through the DataBase service.
/// </summary>
public interface ITaxService
{
    /// <summary>
    /// The nullable flag defaults to false on every single-record read.
    /// </summary>
    Task<GenTaxObject> GetById(int id, bool nullable = false);
    Task<ViewGenTaxObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenTaxBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenTaxObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenTaxObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenTaxBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenTaxObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenTaxObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenTaxBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is declared as string with a null default, so callers may omit it.
    /// </summary>
    Task<List<GenTaxObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewGenTaxObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewGenTaxBaseObject>> GetAllBase(string cmmKeyword = null);
}
