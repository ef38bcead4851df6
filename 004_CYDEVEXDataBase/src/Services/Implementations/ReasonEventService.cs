/*
 * Reads, inserts, updates and activates reason event records for the caller's organisation on top
 * of a generic repository base class. Each read comes in three shapes: the entity table, a full
 * view and a base view. Single-record reads filter by id or code, by the Eid from the shared
 * Global object and by the Active flag, and turn a miss into an ApiException with NotFound. Writes
 * go through the base class bulk methods, and the single-item versions wrap one record in a list.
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

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The type arguments are the table entity and two views; the plain, Full and Base method variants
/// each query one of them.
/// </summary>
public class ReasonEventService : BaseRepository<
    DisReasonEvent,
    ViewDisReasonEvent,
    ViewDisReasonEventBase,
    CYDEVEXContext>
{
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every filter written in this class compares against, which keeps reads
    /// and activation changes inside one organisation.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;
    private readonly ILogger<ReasonEventService> _logger;

    public ReasonEventService(
        ILogger<ReasonEventService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    

    public async Task<DisReasonEventObject> GetById(int id)
    {
        // A row that exists but is inactive or has another Eid also counts as a miss: for example,
        // an inactive id 7 raises NotFound here, and only SetActiveById can still reach it.
        var item = (await GetFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault();
        return  item ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDisReasonEventObject> GetFullById(int id)
    {
        // Same filter as GetById, run against the full view instead of the table.
        var item = (await GetViewFilteredAsync(x => x.Id == id
                                               && x.Eid == _global.Eid
                                               && x.Active)).FirstOrDefault();
        return  item ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDisReasonEventBaseObject> GetBaseById(int id)
    {
        // Same filter again, against the base view.
        var item = (await GetViewBaseFilteredAsync(x => x.Id == id
                                                   && x.Eid == _global.Eid
                                                   && x.Active)).FirstOrDefault();
        return  item ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<DisReasonEventObject>> GetSetByIds(List<int> ids)
    {
        // The join runs when AutoMapper enumerates the query during mapping, so the work happens
        // synchronously and Task.FromResult only wraps the finished list.
        var query = _context.Set<DisReasonEvent>();

        // Ids that are missing, inactive or outside the Eid are dropped silently rather than
        // raising NotFound. A repeated id yields its row once per occurrence: ids [3, 3] give row
        // 3 twice. An empty list gives an empty result.
        return Task.FromResult(_mapper.Map<List<DisReasonEventObject>>(from reasonEvent in query
                join idsObject in ids
                    on reasonEvent.Id
                    equals idsObject
                where reasonEvent.Eid == _global.Eid
                      && reasonEvent.Active
                select reasonEvent));
    }

    public Task<List<ViewDisReasonEventObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewDisReasonEvent>();

        // Same join and filters as GetSetByIds, against the full view.
        return Task.FromResult(_mapper.Map<List<ViewDisReasonEventObject>>(from reasonEvent in query
                join idsObject in ids
                    on reasonEvent.Id
                    equals idsObject
                where reasonEvent.Eid == _global.Eid
                      && reasonEvent.Active
                select reasonEvent));
    }

    public Task<List<ViewDisReasonEventBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewDisReasonEventBase>();

        // Same join and filters as GetSetByIds, against the base view.
        return Task.FromResult(_mapper.Map<List<ViewDisReasonEventBaseObject>>(from reasonEvent in query
                join idsObject in ids
                    on reasonEvent.Id
                    equals idsObject
                where reasonEvent.Eid == _global.Eid
                      && reasonEvent.Active
                select reasonEvent));
    }

    public async Task<DisReasonEventObject> GetByCode(string code)
    {
        // If several active rows in the Eid share a code, FirstOrDefault returns one of them with
        // no order imposed here.
        var item = (await GetFilteredAsync(x => x.ReasonEventCode == code
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault();
        return  item ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDisReasonEventObject> GetFullByCode(string code)
    {
        var item = (await GetViewFilteredAsync(x => x.ReasonEventCode == code
                                               && x.Eid == _global.Eid
                                               && x.Active)).FirstOrDefault();
        return  item ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDisReasonEventBaseObject> GetBaseByCode(string code)
    {
        var item = (await GetViewBaseFilteredAsync(x => x.ReasonEventCode == code
                                                   && x.Eid == _global.Eid
                                                   && x.Active)).FirstOrDefault();
        return  item ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<List<DisReasonEventObject>> GetAll(string cmmKeyword,string spName = null, int? foreignValue = null)
    {
        // The arguments reach GetAllData as spName, foreignValue, cmmKeyword, which is a different
        // order from this method's own parameters.
        return _mapper.Map<List<DisReasonEventObject>>(await GetAllData<DisReasonEvent>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDisReasonEventObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDisReasonEventObject>>(await GetAllData<ViewDisReasonEvent>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDisReasonEventBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDisReasonEventBaseObject>>(await GetAllData<ViewDisReasonEventBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<DisReasonEventObject> Insert(DisReasonEventObject input)
    {
        // The one-element list keeps a single insert on the same path as bulk inserts. If the bulk
        // call returns nothing, BadRequest is raised instead of returning null.
        return (await BulkInsert(new List<DisReasonEventObject>() { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<DisReasonEventObject>> BulkInsert(List<DisReasonEventObject> input)
    {
        // The explicit type argument selects the base class generic BulkInsert rather than this
        // overload, and its result is mapped back to the object type.
        return _mapper.Map<List<DisReasonEventObject>>(await BulkInsert<DisReasonEventObject>(input));
    }

    public async Task Update(DisReasonEventObject input)
    {
        // The result is discarded. The call only ensures that the target exists, is active and
        // matches the Eid, so NotFound is raised before any write.
        await GetById(input.Id);
        await BulkUpdate(new List<DisReasonEventObject>() { input });
    }

    public async Task BulkUpdate(List<DisReasonEventObject> input)
    {
        // Unlike Update, this performs no existence or Eid check on the records.
        await BulkUpdate<DisReasonEventObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches records in the caller's organisation whether active or not, so an
        // inactive id can be reactivated; any other id fails with NotFound.
        var item = (await GetFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid)).FirstOrDefault()
                   ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: codes are found whether active or not, so an inactive code
        // can be reactivated.
        var item = (await GetFilteredAsync(x => x.ReasonEventCode == code
                                                && x.Eid == _global.Eid)).FirstOrDefault()
                   ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The code is resolved to the found row's id because the base Active method takes an id.
        await Active(item.Id, active);
    }
}
