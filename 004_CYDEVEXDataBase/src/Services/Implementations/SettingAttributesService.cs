/*
 * Reads and writes setting-attribute records for the caller's tenant, taken from `_global.Eid`.
 * Reads come in three shapes (the entity, a full view and a base view), each by id, by code, as a
 * set of ids or as a whole list. Single lookups go through the base repository's filtered helpers
 * and turn an empty result into a NotFound `ApiException`. Writes hand off to the base bulk insert
 * and update, and `Update` and the `SetActive` methods first confirm the record exists for the
 * tenant.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Hands the context and `Global` to the generic base repository, which supplies the filtered
/// queries, bulk writes, `GetAllData` and `Active` that the methods here call.
/// </summary>
public class SettingAttributesService(
    ILogger<SettingAttributesService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper)
    : BaseRepository<GenSettingAttributes, ViewGenSettingAttributes, ViewGenSettingAttributesBase, CYDEVEXContext>
        (context, global)
{
    /// <summary>
    /// A null dependency fails construction at once with an `ArgumentNullException` naming that
    /// parameter.
    /// </summary>
    private readonly ILogger<SettingAttributesService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<GenSettingAttributesObject> GetById(int id)
    {
        // Every GetBy lookup filters on the caller's tenant and on Active, so a record
        // from another tenant and an inactive one both surface as the same NotFound.
        var settingAttributes = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // If several rows match, the first one returned is used; no match becomes NotFound.
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenSettingAttributesObject> GetFullById(int id)
    {
        var settingAttributes = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenSettingAttributesBaseObject> GetBaseById(int id)
    {
        var settingAttributes = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<GenSettingAttributesObject>> GetSetByIds(List<int> ids)
    {
        // The `ids` list is joined against the table, so ids that are missing, inactive or owned
        // by another tenant are dropped without error rather than raising NotFound. A repeated id
        // gives repeated rows: ids [3, 3, 9], with 9 owned by another tenant, yield record 3
        // twice. The query runs synchronously while the mapper enumerates it, and
        // `Task.FromResult` only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<GenSettingAttributesObject>>(_context.Set<GenSettingAttributes>()
            .Join(ids, settingAttributes => settingAttributes.Id, idsObject => idsObject,
                (settingAttributes, idsObject) => new { settingAttributes, idsObject })
            .Where(h => h.settingAttributes.Eid == _global.Eid && h.settingAttributes.Active)
            .Select(h => h.settingAttributes)));
    }

    /// <summary>
    /// Same join and filter as `GetSetByIds`, run against the full view.
    /// </summary>
    public Task<List<ViewGenSettingAttributesObject>> GetFullSetByIds(List<int> ids)
    {
        return Task.FromResult(_mapper.Map<List<ViewGenSettingAttributesObject>>(_context.Set<ViewGenSettingAttributes>()
            .Join(ids, settingAttributes => settingAttributes.Id, idsObject => idsObject,
                (settingAttributes, idsObject) => new { settingAttributes, idsObject })
            .Where(h => h.settingAttributes.Eid == _global.Eid && h.settingAttributes.Active)
            .Select(h => h.settingAttributes)));
    }

    /// <summary>
    /// Same join and filter as `GetSetByIds`, run against the base view.
    /// </summary>
    public Task<List<ViewGenSettingAttributesBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return Task.FromResult(_mapper.Map<List<ViewGenSettingAttributesBaseObject>>(
            _context.Set<ViewGenSettingAttributesBase>()
                .Join(ids, settingAttributes => settingAttributes.Id, idsObject => idsObject,
                    (settingAttributes, idsObject) => new { settingAttributes, idsObject })
                .Where(h => h.settingAttributes.Eid == _global.Eid && h.settingAttributes.Active)
                .Select(h => h.settingAttributes)));
    }

    /// <summary>
    /// No ordering is applied here, so if two active records of one tenant share a code, which one
    /// comes back is not fixed by this method.
    /// </summary>
    public async Task<GenSettingAttributesObject> GetByCode(string code)
    {
        var settingAttributes =
            await GetFilteredAsync(x => x.SettingAttributesCode == code && x.Eid == _global.Eid && x.Active);
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenSettingAttributesObject> GetFullByCode(string code)
    {
        var settingAttributes =
            await GetViewFilteredAsync(x => x.SettingAttributesCode == code && x.Eid == _global.Eid && x.Active);
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenSettingAttributesBaseObject> GetBaseByCode(string code)
    {
        var settingAttributes =
            await GetViewBaseFilteredAsync(x => x.SettingAttributesCode == code && x.Eid == _global.Eid && x.Active);
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<GenSettingAttributesObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // `cmmKeyword` comes first in this signature but last in the `GetAllData` call. Null
        // `spName` and `foreignValue` are passed through unchanged.
        return _mapper.Map<List<GenSettingAttributesObject>>(
            await GetAllData<GenSettingAttributes>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewGenSettingAttributesObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenSettingAttributesObject>>(
            await GetAllData<ViewGenSettingAttributes>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewGenSettingAttributesBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenSettingAttributesBaseObject>>(
            await GetAllData<ViewGenSettingAttributesBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<GenSettingAttributesObject> Insert(GenSettingAttributesObject input)
    {
        // Wraps the single input in a one-item list and reuses the bulk path. An empty result is
        // reported as BadRequest, not NotFound.
        var settingAttributes = await BulkInsert([input]);
        return settingAttributes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenSettingAttributesObject>> BulkInsert(List<GenSettingAttributesObject> input)
    {
        // The explicit type argument selects the base repository's generic `BulkInsert` instead of
        // this method. Its result is mapped back to the object type for the caller.
        var settingAttributes = await BulkInsert<GenSettingAttributesObject>(input);
        return _mapper.Map<List<GenSettingAttributesObject>>(settingAttributes);
    }

    public async Task Update(GenSettingAttributesObject input)
    {
        // The result is discarded. The lookup only guards the update: a record that is inactive or
        // owned by another tenant throws NotFound before anything is written.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<GenSettingAttributesObject> input)
    {
        // Unlike `Update`, this path makes no existence, tenant or active check of its own before
        // calling the base update.
        await BulkUpdate<GenSettingAttributesObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup means only records of the caller's tenant can be switched, active or not,
        // so an inactive record can be switched back on by id here.
        var settingAttributes = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The found record's id, not the caller's input, is what the base `Active` call switches.
        await Active(settingAttributes.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id under the same tenant filter, so switching by code
        // carries the same limit as switching by id.
        var settingAttributes = (await GetFilteredAsync(x => x.SettingAttributesCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Uses the id resolved from the code, so the base call works by id for both `SetActive`
        // methods.
        await Active(settingAttributes.Id, active);
    }
}
