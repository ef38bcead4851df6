/*
 * Declares twelve lookups of DocCostingObject records. Each of four lookups (by id, by code, by a
 * list of ids, and all records filtered by keyword) is offered as the plain object, the full view
 * and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of CostingService, the data access it offers through the DataBase service.
/// </summary>
public interface ICostingService
{
    Task<DocCostingObject> GetById(int id, bool nullable = false);
    Task<ViewDocCostingObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocCostingBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<DocCostingObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocCostingObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocCostingBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocCostingObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocCostingObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocCostingBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null, so GetAll, GetAllFull and GetAllBase can be called with no
    /// argument at all.
    /// </summary>
    Task<List<DocCostingObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocCostingObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocCostingBaseObject>> GetAllBase(string? cmmKeyword = null);
}
