/*
 * Declares twelve awaitable queries that read SegRecordRequestObject data in three shapes,
 * selected by id, by code or by a list of ids, or listed with an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of RecordRequestService, the data access it offers through the DataBase service.
/// </summary>
public interface IRecordRequestService
{
    Task<SegRecordRequestObject> GetById(int id, bool nullable = false);
    Task<ViewSegRecordRequestObject> GetFullById(int id, bool nullable = false);
    Task<ViewSegRecordRequestBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a List&lt;int&gt; of ids, and each returns a list of its own shape. No
    /// nullable flag applies.
    /// </summary>
    Task<List<SegRecordRequestObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSegRecordRequestObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSegRecordRequestBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Looks up by a string code, with the nullable flag false unless given.
    /// </summary>
    Task<SegRecordRequestObject> GetByCode(string code, bool nullable = false);
    Task<ViewSegRecordRequestObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewSegRecordRequestBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<SegRecordRequestObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewSegRecordRequestObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewSegRecordRequestBaseObject>> GetAllBase(string? cmmKeyword = null);
}
