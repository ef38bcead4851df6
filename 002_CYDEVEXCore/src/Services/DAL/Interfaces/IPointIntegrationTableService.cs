/*
 * Defines the asynchronous read contract for SynPointIntegrationTableObject data. Each lookup key,
 * a single id, a list of ids, a single code or all records with an optional keyword, is offered
 * three times to return the plain object, ViewSynPointIntegrationTableObject or
 * ViewSynPointIntegrationTableBaseObject.
 */
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PointIntegrationTableService, the data access it offers through the DataBase service.
/// </summary>
public interface IPointIntegrationTableService
{
    Task<SynPointIntegrationTableObject> GetById(int id, bool nullable = false);
    Task<ViewSynPointIntegrationTableObject> GetFullById(int id, bool nullable = false);
    Task<ViewSynPointIntegrationTableBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<SynPointIntegrationTableObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSynPointIntegrationTableObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSynPointIntegrationTableBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Keyed by string code instead of int id, with the same optional nullable flag defaulting to
    /// false.
    /// </summary>
    Task<SynPointIntegrationTableObject> GetByCode(string code, bool nullable = false);
    Task<ViewSynPointIntegrationTableObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewSynPointIntegrationTableBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null.
    /// </summary>
    Task<List<SynPointIntegrationTableObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewSynPointIntegrationTableObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewSynPointIntegrationTableBaseObject>> GetAllBase(string? cmmKeyword = null);
}
