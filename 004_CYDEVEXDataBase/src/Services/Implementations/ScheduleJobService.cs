/*
 * Reads, inserts, updates and activates schedule jobs for the current tenant, in three shapes: the
 * table entity, a full view and a base view. Single-row lookups by id or code use the inherited
 * filtered queries and turn an empty result into a NotFound ApiException. Set lookups join an id
 * list against the context sets directly. Insert and Update route through the bulk methods, and
 * Update first checks that the row is visible. Every filter written here compares against
 * _global.Eid, so the injected Global must already hold the tenant before any call.
 */
using AutoMapper;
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
/// The generic arguments give the table entity, the full view, the base view and the context; the
/// filtered queries, GetAllData, the generic bulk methods and Active used below are inherited from
/// this base.
/// </summary>
public class ScheduleJobService : BaseRepository<ProScheduleJob, ViewProScheduleJob, ViewProScheduleJobBase
    , CYDEVEXContext>
{
    private readonly ILogger<ScheduleJobService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before the null checks below run; the class
    /// keeps its own copies for the queries written here.
    /// </summary>
    public ScheduleJobService(ILogger<ScheduleJobService> logger, CYDEVEXContext context, Global global,
        IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ProScheduleJobObject> GetById(int id)
    {
        // Every GetBy lookup filters by current tenant (Eid) and Active, so rows of other
        // tenants and inactive rows look the same as missing ones: NotFound.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProScheduleJobObject> GetFullById(int id)
    {
        // Same tenant and Active filter as GetById, applied to the full view instead of the table.
        var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProScheduleJobBaseObject> GetBaseById(int id)
    {
        // Same filter again, over the base view.
        var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<ProScheduleJobObject>> GetSetByIds(List<int> ids)
    {
        // The query joins the database set with the in-memory id list and runs only when the
        // mapper enumerates it on the next line. An id that is missing, inactive or of another
        // tenant is silently dropped rather than raising NotFound. An empty list yields an empty
        // result. By join semantics a repeated id yields the same row once per repetition, so ids
        // [4, 4] return row 4 twice.
        var entity = from scheduleJob in _context.Set<ProScheduleJob>()
            join idsObject in ids on scheduleJob.Id equals idsObject
            where scheduleJob.Eid == _global.Eid && scheduleJob.Active
            select scheduleJob;
        // Task.FromResult wraps a result already computed synchronously; the database read happens
        // here, not on a later await.
        return Task.FromResult(_mapper.Map<List<ProScheduleJobObject>>(entity));
    }

    public Task<List<ViewProScheduleJobObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filtering as GetSetByIds, over the full view set.
        var entity = from scheduleJob in _context.Set<ViewProScheduleJob>()
            join idsObject in ids on scheduleJob.Id equals idsObject
            where scheduleJob.Eid == _global.Eid && scheduleJob.Active
            select scheduleJob;
        return Task.FromResult(_mapper.Map<List<ViewProScheduleJobObject>>(entity));
    }

    public Task<List<ViewProScheduleJobBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filtering again, over the base view set.
        var entity = from scheduleJob in _context.Set<ViewProScheduleJobBase>()
            join idsObject in ids on scheduleJob.Id equals idsObject
            where scheduleJob.Eid == _global.Eid && scheduleJob.Active
            select scheduleJob;
        return Task.FromResult(_mapper.Map<List<ViewProScheduleJobBaseObject>>(entity));
    }

    public async Task<ProScheduleJobObject> GetByCode(string code)
    {
        // If several active rows of the tenant share a code, FirstOrDefault keeps whichever comes
        // first, with no ordering given.
        var entity = (await GetFilteredAsync(x => x.ScheduleJobCode == code && x.Eid == _global.Eid &&
                                                  x.Active))
            .FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProScheduleJobObject> GetFullByCode(string code)
    {
        var entity = (await GetViewFilteredAsync(x =>
                x.ScheduleJobCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProScheduleJobBaseObject> GetBaseByCode(string code)
    {
        var entity = (await GetViewBaseFilteredAsync(x =>
                x.ScheduleJobCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<ProScheduleJobObject>?> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // The keyword, optional procedure name and foreign value are passed straight to the
        // inherited GetAllData. The rows it returns are then mapped to objects.
        var entities = await GetAllData<ProScheduleJob>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ProScheduleJobObject>>(entities);
    }

    public async Task<List<ViewProScheduleJobObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var entities = await GetAllData<ViewProScheduleJob>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProScheduleJobObject>>(entities);
    }

    public async Task<List<ViewProScheduleJobBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var entities = await GetAllData<ViewProScheduleJobBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProScheduleJobBaseObject>>(entities);
    }

    public async Task<ProScheduleJobObject> Insert(ProScheduleJobObject input)
    {
        // Single insert reuses the bulk path with a one-item list; an empty result is reported as
        // BadRequest rather than NotFound.
        var entity = (await BulkInsert([input])).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProScheduleJobObject>> BulkInsert(List<ProScheduleJobObject> input)
    {
        // The explicit type argument selects the inherited generic BulkInsert, not this overload,
        // so the call does not recurse; its result is mapped again into the returned list.
        List<ProScheduleJobObject> result =
            _mapper.Map<List<ProScheduleJobObject>>(await BulkInsert<ProScheduleJobObject>(input));
        return result;
    }

    public async Task Update(ProScheduleJobObject input)
    {
        // Existence check only: throws NotFound when the id is missing, belongs to another
        // tenant or is inactive, so an update cannot reach such a row; the fetched value is
        // discarded.
        await GetById(input.Id);
        // Goes through this class's BulkUpdate, which forwards to the inherited generic overload.
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<ProScheduleJobObject> input)
    {
        // As in BulkInsert, the explicit type argument keeps this from calling itself.
        await BulkUpdate<ProScheduleJobObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Lookup is limited to the current tenant but not to active rows, so an inactive job can
        // be reactivated through this method; a missing or other-tenant id makes the lookup
        // throw NotFound first.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Only the resolved id is passed to the inherited Active, which applies the requested
        // flag.
        await Active(entity.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same filter as SetActiveById: the code must resolve to a job of the current tenant,
        // active or not, and only the resolved id is passed on.
        var entity = (await GetFilteredAsync(x => x.ScheduleJobCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
}
