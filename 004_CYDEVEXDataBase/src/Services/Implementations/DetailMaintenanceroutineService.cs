/*
 * Exposes maintenance-routine detail records as mapped objects, reading from the table and from
 * two views and writing only through the inherited base repository. Every single-record lookup
 * filters by id or code, by the company held in Global's Eid, and by the active flag, and turns a
 * miss into a NotFound ApiException. Set lookups join a caller's id list against the same table or
 * views, and list, insert and update calls delegate to the base class and map the results with
 * AutoMapper.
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
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DetailMaintenanceroutineService : BaseRepository<
    CatDetailMaintenanceroutine, ViewCatDetailMaintenanceroutine
    , ViewCatDetailMaintenanceroutineBase, CYDEVEXContext>
{
    private readonly ILogger<DetailMaintenanceroutineService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid scopes every filter in this class to the current company, so it must be set before
    /// any lookup runs.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Context and global are also handed to the base repository; any null dependency throws
    /// ArgumentNullException.
    /// </summary>
    public DetailMaintenanceroutineService(ILogger<DetailMaintenanceroutineService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// The base filter may return several matches; only the first is kept, and an empty result
    /// throws NotFound rather than returning null.
    /// </summary>
    public async Task<CatDetailMaintenanceroutineObject> GetById(int id)
    {
        return (await GetFilteredAsync(x => x.Id == id
        && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same id, company and active filter as GetById, but run against the full view; GetBaseById
    /// below does the same with the base view.
    /// </summary>
    public async Task<ViewCatDetailMaintenanceroutineObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(x => x.Id == id
        && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatDetailMaintenanceroutineBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(x => x.Id == id
        && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The join keeps only records whose id is in the list, so ids with no active match for the
    /// company are silently dropped and an id listed twice yields that record twice.
    /// </summary>
    public Task<List<CatDetailMaintenanceroutineObject>> GetSetByIds(List<int> ids)
    {
        var q1 = _context.Set<CatDetailMaintenanceroutine>();

        var q2 =
            from detailMaintenanceroutine in q1
            join idsObject in ids
                on detailMaintenanceroutine.Id equals idsObject
            where
                detailMaintenanceroutine.Eid == _global.Eid &&
                detailMaintenanceroutine.Active == true
            select detailMaintenanceroutine;
        // The query runs synchronously when AutoMapper enumerates it, and the finished list is
        // wrapped in a completed task.
        return Task.FromResult(_mapper.Map<List<CatDetailMaintenanceroutineObject>>(q2));
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, against the full view.
    /// </summary>
    public Task<List<ViewCatDetailMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
    {
        var q1 = _context.Set<ViewCatDetailMaintenanceroutine>();

        var q2 =
            from detailMaintenanceroutine in q1
            join idsObject in ids
                on detailMaintenanceroutine.Id equals idsObject
            where
                detailMaintenanceroutine.Eid == _global.Eid &&
                detailMaintenanceroutine.Active == true
            select detailMaintenanceroutine;
        return Task.FromResult(_mapper.Map<List<ViewCatDetailMaintenanceroutineObject>>(q2));
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, against the base view.
    /// </summary>
    public Task<List<ViewCatDetailMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var q1 = _context.Set<ViewCatDetailMaintenanceroutineBase>();

        var q2 =
            from detailMaintenanceroutine in q1
            join idsObject in ids
                on detailMaintenanceroutine.Id equals idsObject
            where
                detailMaintenanceroutine.Eid == _global.Eid &&
                detailMaintenanceroutine.Active == true
            select detailMaintenanceroutine;
        return Task.FromResult(_mapper.Map<List<ViewCatDetailMaintenanceroutineBaseObject>>(q2));
    }

    /// <summary>
    /// If more than one active record of the company shares a code, whichever comes first from the
    /// base filter is returned.
    /// </summary>
    public async Task<CatDetailMaintenanceroutineObject> GetByCode(string code)
    {
        return (await GetFilteredAsync(x => x.DetailMaintenanceroutineCode == code
        && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatDetailMaintenanceroutineObject> GetFullByCode(string code)
    {
        return (await GetViewFilteredAsync(x => x.DetailMaintenanceroutineCode == code
        && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatDetailMaintenanceroutineBaseObject> GetBaseByCode(string code)
    {
        return (await GetViewBaseFilteredAsync(x => x.DetailMaintenanceroutineCode == code
        && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The base call takes spName, foreignValue and cmmKeyword in that order, which differs from
    /// this method's parameter order; its rows are then mapped to objects.
    /// </summary>
    public async Task<List<CatDetailMaintenanceroutineObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<CatDetailMaintenanceroutine>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<CatDetailMaintenanceroutineObject>>(result);
    }
    /// <summary>
    /// Same delegation as GetAll, against the full view.
    /// </summary>
    public async Task<List<ViewCatDetailMaintenanceroutineObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewCatDetailMaintenanceroutine>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatDetailMaintenanceroutineObject>>(result);
    }
    /// <summary>
    /// Same delegation as GetAll, against the base view.
    /// </summary>
    public async Task<List<ViewCatDetailMaintenanceroutineBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewCatDetailMaintenanceroutineBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatDetailMaintenanceroutineBaseObject>>(result);
    }

    /// <summary>
    /// Reuses BulkInsert with a one-element list; if it returns nothing, the call fails with
    /// BadRequest.
    /// </summary>
    public async Task<CatDetailMaintenanceroutineObject> Insert(CatDetailMaintenanceroutineObject input)
    {
        return (await BulkInsert(new List<CatDetailMaintenanceroutineObject>(1) { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<CatDetailMaintenanceroutineObject>> BulkInsert(List<CatDetailMaintenanceroutineObject> input)
    {
        // Resolves to the generic base overload through the explicit type argument.
        var result = await BulkInsert<CatDetailMaintenanceroutineObject>(input);
        return _mapper.Map<List<CatDetailMaintenanceroutineObject>>(result);
    }

    public async Task Update(CatDetailMaintenanceroutineObject input)
    {
        // Called only for its check: it throws NotFound unless the id is active and belongs to the
        // current company, so the update is never reached for such records.
        await GetById(input.Id);
        await BulkUpdate(new List<CatDetailMaintenanceroutineObject>(1) { input });
    }

    /// <summary>
    /// Unlike Update, no existence or company check happens here; every item goes straight to the
    /// base bulk update.
    /// </summary>
    public async Task BulkUpdate(List<CatDetailMaintenanceroutineObject> input)
    {
        await BulkUpdate<CatDetailMaintenanceroutineObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Resolving within the current company, active or not, means any of its records can be
        // switched, so a record already inactive can be reactivated by id; other ids raise 404.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Only the resolved id reaches the base Active call, which applies the requested flag.
        await Active(entity.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: the code must match a record of the current company,
        // otherwise 404; only the resolved id is passed on.
        var entity = (await GetFilteredAsync(x => x.DetailMaintenanceroutineCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
}
