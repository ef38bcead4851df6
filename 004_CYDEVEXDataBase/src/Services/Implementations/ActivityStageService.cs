/*
 * Reads, inserts, updates and toggles activity stages for the tenant in _global.Eid, in three
 * shapes: the table entity, a full view and a base view, each mapped with AutoMapper to its own
 * object type. Single lookups filter by id, tenant and active flag and throw a NotFound
 * ApiException when nothing matches. Set lookups join the table against the given id list. Writes
 * and the active toggle go through the BaseRepository methods, and single-item Insert and Update
 * wrap their input in a one-element list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;

namespace CYDEVEX.DataBase.Services.Implementations;

public class ActivityStageService : BaseRepository<ProActivityStage, ViewProActivityStage, ViewProActivityStageBase, CYDEVEXContext>
{
    private readonly ILogger<ActivityStageService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the tenant id (Eid) that every read filter here compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ActivityStageService(ILogger<ActivityStageService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ProActivityStageObject> GetById(int id)
    {
        // Active is part of the filter, so an inactive stage is reported as NotFound just like a
        // missing one.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityStageObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityStageBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<ProActivityStageObject>> GetSetByIds(List<int> ids)
    {
        // The join is an inner join on Id, so one row comes back per matching id: ids [4, 4] with
        // stage 4 active in the tenant give two copies, and an empty list gives an empty result.
        // The query is deferred and runs synchronously inside Map below, so the returned task is
        // already complete.
        var result = _context.Set<ProActivityStage>()
                .Join(ids, activityStage => activityStage.Id, idsObject => idsObject, (activityStage, idsObject) => new { activityStage, idsObject })
                .Where(h => h.activityStage.Eid == _global.Eid && h.activityStage.Active)
                .Select(h => h.activityStage);

        return Task.FromResult(_mapper.Map<List<ProActivityStageObject>>(result));
    }

    public Task<List<ViewProActivityStageObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filters as GetSetByIds, applied to the full view.
        var result = _context.Set<ViewProActivityStage>()
                .Join(ids, activityStage => activityStage.Id, idsObject => idsObject, (activityStage, idsObject) => new { activityStage, idsObject })
                .Where(h => h.activityStage.Eid == _global.Eid && h.activityStage.Active)
                .Select(h => h.activityStage);

        return Task.FromResult(_mapper.Map<List<ViewProActivityStageObject>>(result));
    }

    public Task<List<ViewProActivityStageBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filters as GetSetByIds, applied to the base view.
        var result = _context.Set<ViewProActivityStageBase>()
                .Join(ids, activityStage => activityStage.Id, idsObject => idsObject, (activityStage, idsObject) => new { activityStage, idsObject })
                .Where(h => h.activityStage.Eid == _global.Eid && h.activityStage.Active)
                .Select(h => h.activityStage);

        return Task.FromResult(_mapper.Map<List<ViewProActivityStageBaseObject>>(result));
    }
   
    public async Task<List<ProActivityStageObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to the base method in a different order (spName, foreignValue,
        // cmmKeyword) than this method declares them.
        var activityStages = await GetAllData<ProActivityStage>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ProActivityStageObject>>(activityStages);
    }

    public async Task<List<ViewProActivityStageObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var activityStages = await GetAllData<ViewProActivityStage>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProActivityStageObject>>(activityStages);
    }

    public async Task<List<ViewProActivityStageBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var activityStages = await GetAllData<ViewProActivityStageBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProActivityStageBaseObject>>(activityStages);
    }

    public async Task<ProActivityStageObject> Insert(ProActivityStageObject input)
    {
        // If the bulk call yields no row for the item, the insert is reported as BadRequest.
        var result = await BulkInsert(new List<ProActivityStageObject> { input });
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProActivityStageObject>> BulkInsert(List<ProActivityStageObject> input)
    {
        // The explicit type argument binds this call to the generic base method. Without it, C#
        // would prefer this non-generic overload in the derived class, and the method would call
        // itself.
        var result = await BulkInsert<ProActivityStageObject>(input);
        return _mapper.Map<List<ProActivityStageObject>>(result);
    }

    public async Task Update(ProActivityStageObject input)
    {
        // GetById acts as a guard here: it throws NotFound unless the stage exists, belongs to the
        // tenant and is active, so inactive stages cannot be updated through this path.
        var data = await GetById(input.Id);

        await BulkUpdate(new List<ProActivityStageObject> { input });
    }

    public async Task BulkUpdate(List<ProActivityStageObject> input)
    {
        // As in BulkInsert, the type argument routes the call to the base generic method instead
        // of back to this one.
        await BulkUpdate<ProActivityStageObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The tenant check runs before the flag changes. Inactive stages of the tenant are found
        // here, so this call can switch them back on.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var data = result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // The base Active call receives the id of the row fetched above, which equals the
        // requested id.
        await Active(data.Id, active);
    }
}
