/*
 * Declares asynchronous lookups for SynPointIntegrationObject data and its
 * ViewSynPointIntegrationObject and ViewSynPointIntegrationBaseObject views. The twelve members
 * cross four keys, id, id list, code and optional keyword, with three result shapes.
 */
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PointIntegrationService, the data access it offers through the DataBase service.
/// </summary>
public interface IPointIntegrationService
{
    /// <summary>
    /// nullable defaults to false.
    /// </summary>
    Task<SynPointIntegrationObject> GetById(int id, bool nullable = false);
    Task<ViewSynPointIntegrationObject> GetFullById(int id, bool nullable = false);
    Task<ViewSynPointIntegrationBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Resolves a whole List of ids in one awaited call and yields a List of plain objects.
    /// </summary>
    Task<List<SynPointIntegrationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSynPointIntegrationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSynPointIntegrationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<SynPointIntegrationObject> GetByCode(string code, bool nullable = false);
    Task<ViewSynPointIntegrationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewSynPointIntegrationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Passing no keyword sends null to the implementation.
    /// </summary>
    Task<List<SynPointIntegrationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewSynPointIntegrationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewSynPointIntegrationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
