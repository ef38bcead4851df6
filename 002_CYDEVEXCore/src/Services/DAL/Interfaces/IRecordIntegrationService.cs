/*
 * Declares twelve awaitable queries for SegRecordIntegrationObject records: by id, by code, by a
 * list of ids, or as a listing with an optional keyword. Each comes in the plain,
 * ViewSegRecordIntegrationObject or ViewSegRecordIntegrationBaseObject shape.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of RecordIntegrationService, the data access it offers through the DataBase service.
/// </summary>
public interface IRecordIntegrationService
{
    /// <summary>
    /// Single reads take a nullable flag that defaults to false, and the returned type carries no
    /// nullable mark.
    /// </summary>
    Task<SegRecordIntegrationObject> GetById(int id, bool nullable = false);
    Task<ViewSegRecordIntegrationObject> GetFullById(int id, bool nullable = false);
    Task<ViewSegRecordIntegrationBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<SegRecordIntegrationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSegRecordIntegrationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSegRecordIntegrationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<SegRecordIntegrationObject> GetByCode(string code, bool nullable = false);
    Task<ViewSegRecordIntegrationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewSegRecordIntegrationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The three listing methods share one optional cmmKeyword parameter, null by default.
    /// </summary>
    Task<List<SegRecordIntegrationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewSegRecordIntegrationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewSegRecordIntegrationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
