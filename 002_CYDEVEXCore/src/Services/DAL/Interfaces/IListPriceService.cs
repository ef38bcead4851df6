/*
 * Declares twelve lookups of CatListPriceObject records. Four kinds of lookup, by id, by code, by
 * a list of ids, and all records with an optional keyword, each return the plain object, the full
 * view or the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ListPriceService, the data access it offers through the DataBase service.
/// </summary>
public interface IListPriceService
{
    Task<CatListPriceObject> GetById(int id, bool nullable = false);
    Task<ViewCatListPriceObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatListPriceBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatListPriceObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatListPriceObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatListPriceBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatListPriceObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatListPriceObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatListPriceBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is a plain string whose default is null, so GetAll and its Full and Base forms
    /// can be called without it.
    /// </summary>
    Task<List<CatListPriceObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewCatListPriceObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewCatListPriceBaseObject>> GetAllBase(string cmmKeyword = null);
}
