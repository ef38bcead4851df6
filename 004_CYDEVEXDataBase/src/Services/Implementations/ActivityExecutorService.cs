/*
 * Reads, inserts, updates and switches on or off activity-executor records for the current tenant
 * (`_global.Eid`), in three shapes: the table entity, a full view and a base view. Single-record
 * reads filter by id, tenant and `Active == true`, and throw `ApiException` with NotFound when
 * nothing matches. Set reads join the table or a view with a list of ids under the same filter,
 * and AutoMapper turns the rows into object models. Single inserts and updates wrap the input in a
 * one-element list and hand it to the bulk methods. `Update` first calls `GetById`, so an id that
 * is not an active record of the tenant raises NotFound before anything is written.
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

public class ActivityExecutorService : BaseRepository<ProActivityExecutor, ViewProActivityExecutor, ViewProActivityExecutorBase, CYDEVEXContext>
{
    private readonly ILogger<ActivityExecutorService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Besides the null checks, `context` and `global` are also passed to the base repository,
    /// which the inherited calls below rely on.
    /// </summary>
    public ActivityExecutorService(ILogger<ActivityExecutorService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ProActivityExecutorObject> GetById(int id)
    {
        // Inactive records are filtered out, so a record with id 7 that exists but has `Active`
        // false still ends in NotFound here.
        var activityExecutor = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

        return activityExecutor.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityExecutorObject> GetFullById(int id)
    {
        var activityExecutor = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

        return activityExecutor.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityExecutorBaseObject> GetBaseById(int id)
    {
        var activityExecutor = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

        return activityExecutor.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<ProActivityExecutorObject>> GetSetByIds(List<int> ids)
    {
        // The join yields one row per matching id, so ids [3, 3] return record 3 twice. Unknown,
        // inactive or other-tenant ids are just absent, and an empty list gives an empty result.
        // The mapping enumerates the query inside this call, so the returned task is already
        // complete.
        var activityExecutors = _context.Set<ProActivityExecutor>().Join(ids, activityExecutor => activityExecutor.Id, idsObject => idsObject, (activityExecutor, idsObject) => new { activityExecutor, idsObject }).Where(h => h.activityExecutor.Eid == _global.Eid && h.activityExecutor.Active == true).Select(h => h.activityExecutor);

        // Return the mapped objects
        return Task.FromResult(_mapper.Map<List<ProActivityExecutorObject>>(activityExecutors));
    }

    public Task<List<ViewProActivityExecutorObject>> GetFullSetByIds(List<int> ids)
    {
        var activityExecutors = _context.Set<ViewProActivityExecutor>().Join(ids, activityExecutor => activityExecutor.Id, idsObject => idsObject, (activityExecutor, idsObject) => new { activityExecutor, idsObject }).Where(h => h.activityExecutor.Eid == _global.Eid && h.activityExecutor.Active == true).Select(h => h.activityExecutor);

        // Return the mapped objects
        return Task.FromResult(_mapper.Map<List<ViewProActivityExecutorObject>>(activityExecutors));
    }

    public Task<List<ViewProActivityExecutorBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var activityExecutors = _context.Set<ViewProActivityExecutorBase>().Join(ids, activityExecutor => activityExecutor.Id, idsObject => idsObject, (activityExecutor, idsObject) => new { activityExecutor, idsObject }).Where(h => h.activityExecutor.Eid == _global.Eid && h.activityExecutor.Active == true).Select(h => h.activityExecutor);

        // Return the mapped objects
        return Task.FromResult(_mapper.Map<List<ViewProActivityExecutorBaseObject>>(activityExecutors));
    }

    public async Task<List<ProActivityExecutorObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The three arguments are handed to the base `GetAllData` in the order spName,
        // foreignValue, cmmKeyword, which differs from this method's parameter order.
        var result = await GetAllData<ProActivityExecutor>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ProActivityExecutorObject>>(result);
    }

    public async Task<List<ViewProActivityExecutorObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewProActivityExecutor>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewProActivityExecutorObject>>(result);
    }

    public async Task<List<ViewProActivityExecutorBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewProActivityExecutorBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewProActivityExecutorBaseObject>>(result);
    }

    public async Task<ProActivityExecutorObject> Insert(ProActivityExecutorObject input)
    {
        var activityExecutors = await BulkInsert(new List<ProActivityExecutorObject>(1) { input });
        // An empty result from the bulk insert is reported as BadRequest rather than returning
        // null.
        return activityExecutors.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProActivityExecutorObject>> BulkInsert(List<ProActivityExecutorObject> input)
    {
        // The explicit type argument selects the inherited generic `BulkInsert`; without it,
        // overload resolution would pick this non-generic method and it would call itself
        // endlessly.
        var activityExecutors = await BulkInsert<ProActivityExecutorObject>(input);
        return _mapper.Map<List<ProActivityExecutorObject>>(activityExecutors);
    }

    public async Task Update(ProActivityExecutorObject input)
    {
        // The returned record is discarded; the call serves only as an existence and tenant check
        // that throws NotFound before the update.
        await GetById(input.Id);

        await BulkUpdate(new List<ProActivityExecutorObject>(1) { input });
    }

    public async Task BulkUpdate(List<ProActivityExecutorObject> input)
    {
        // As in `BulkInsert`, the explicit type argument is what routes this to the base method
        // instead of back into this overload.
        await BulkUpdate<ProActivityExecutorObject>(input);
    }

    /// <summary>
    /// Records of the current tenant are found here whether active or not, so an inactive record
    /// can be switched back on through this method; other ids raise not-found instead.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var activityExecutor = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // The id passed on comes from the record that was found, not directly from the caller.
        await Active(activityExecutor.Id, active);
    }
}
