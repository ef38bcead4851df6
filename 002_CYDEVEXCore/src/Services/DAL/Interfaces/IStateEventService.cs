/*
 * Lists awaitable reads for DisStateEvent records by id, by id list, by code or as a full listing,
 * each in plain, full-view and base-view form.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IStateEventService
{
    /// <summary>
    /// Every single-record method defaults nullable to false; how a missing record is handled lies
    /// with the implementation.
    /// </summary>
    public Task<DisStateEventObject> GetById(int id, bool nullable = false);
    public Task<ViewDisStateEventObject> GetFullById(int id, bool nullable = false);
    public Task<ViewDisStateEventBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch lookups take the ids as a List.
    /// </summary>
    public Task<List<DisStateEventObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewDisStateEventObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewDisStateEventBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<DisStateEventObject> GetByCode(string code, bool nullable = false);
    public Task<ViewDisStateEventObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewDisStateEventBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listings take an optional cmmKeyword, which is null unless passed.
    /// </summary>
    public Task<List<DisStateEventObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewDisStateEventObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewDisStateEventBaseObject>> GetAllBase(string? cmmKeyword = null);
}
