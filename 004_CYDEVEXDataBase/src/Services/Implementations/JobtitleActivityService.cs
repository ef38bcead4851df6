/*
 * Reads and writes job-title activity records for the organisation held in Global.Eid, in three
 * shapes: the table entity, a full view and a base view, each mapped to its own object type.
 * Single-record reads filter on id, organisation and Active, and turn an empty result into a
 * NotFound ApiException. Set reads join the requested ids against the table or view inside the
 * query. List, insert, update and activation calls go to the generic repository base. Update reads
 * the record first, so a missing or inactive id fails before anything is written.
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

public class JobtitleActivityService(
    ILogger<JobtitleActivityService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper)
    : BaseRepository<SegJobtitleActivity, ViewSegJobtitleActivity, ViewSegJobtitleActivityBase, CYDEVEXContext>(context,
        global)
{
    private readonly ILogger<JobtitleActivityService> _logger =
        logger ?? throw new ArgumentNullException(nameof(logger));

    /// <summary>
    /// Each dependency is checked when the service is built, so a missing registration fails at
    /// construction rather than on first use.
    /// </summary>
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<SegJobtitleActivityObject> GetById(int id)
    {
        // Active is part of the filter, so a deactivated link gives NotFound here, the same as a
        // missing id or an id from another organisation.
        var jobtitleActivities = await GetFilteredAsync(x => x.Id == id
                                                  && x.Eid == _global.Eid && x.Active);
        return jobtitleActivities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewSegJobtitleActivityObject> GetFullById(int id)
    {
        var jobtitleActivities = await GetViewFilteredAsync(x => x.Id == id
                                                      && x.Eid == _global.Eid && x.Active);
        return jobtitleActivities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewSegJobtitleActivityBaseObject> GetBaseById(int id)
    {
        var jobtitleActivities = await GetViewBaseFilteredAsync(x => x.Id == id
                                                          && x.Eid == _global.Eid && x.Active);
        return jobtitleActivities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<SegJobtitleActivityObject>> GetSetByIds(List<int> ids)
    {
        var data = _context.Set<SegJobtitleActivity>();
        // A join emits one row per matching pair, so an id repeated in ids returns its row more
        // than once. Ids with no active match in this organisation are dropped silently instead of
        // raising NotFound.
        var result = from jobtitleActivity in data
                     join idsObject in ids on jobtitleActivity.Id equals idsObject
                     where jobtitleActivity.Eid == _global.Eid && jobtitleActivity.Active
                     select jobtitleActivity;

        // The query runs synchronously when the mapper enumerates it, and Task.FromResult only
        // wraps the finished list. An empty ids list gives an empty result.
        return Task.FromResult(_mapper.Map<List<SegJobtitleActivityObject>>(result));
    }

    public Task<List<ViewSegJobtitleActivityObject>> GetFullSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewSegJobtitleActivity>();
        var result = from jobtitleActivity in data
                     join idsObject in ids on jobtitleActivity.Id equals idsObject
                     where jobtitleActivity.Eid == _global.Eid && jobtitleActivity.Active
                     select jobtitleActivity;

        return Task.FromResult(_mapper.Map<List<ViewSegJobtitleActivityObject>>(result));
    }

    public Task<List<ViewSegJobtitleActivityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewSegJobtitleActivityBase>();
        var result = from jobtitleActivity in data
                     join idsObject in ids on jobtitleActivity.Id equals idsObject
                     where jobtitleActivity.Eid == _global.Eid && jobtitleActivity.Active
                     select jobtitleActivity;

        return Task.FromResult(_mapper.Map<List<ViewSegJobtitleActivityBaseObject>>(result));
    }

    public async Task<List<SegJobtitleActivityObject>> GetAll(string? cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // GetAllData takes spName, foreignValue, cmmKeyword in that order, unlike this method's
        // parameter order, so the arguments are deliberately reordered here.
        return _mapper.Map<List<SegJobtitleActivityObject>>(await GetAllData<SegJobtitleActivity>(
            spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewSegJobtitleActivityObject>> GetAllFull(string? cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<ViewSegJobtitleActivityObject>>(await GetAllData<ViewSegJobtitleActivity>(
            spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewSegJobtitleActivityBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<ViewSegJobtitleActivityBaseObject>>(await GetAllData<ViewSegJobtitleActivityBase>(
            spName, foreignValue, cmmKeyword));
    }

    public async Task<SegJobtitleActivityObject> Insert(SegJobtitleActivityObject input)
    {
        // A single insert reuses the bulk path with a one-element list. An empty result from the
        // base becomes BadRequest.
        var useCaseAddModel =
            await BulkInsert([input]);
        return useCaseAddModel.FirstOrDefault() ??
               throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<SegJobtitleActivityObject>> BulkInsert(List<SegJobtitleActivityObject> input)
    {
        // The explicit type argument selects the generic base overload rather than this method,
        // and its result is mapped back to the object list.
        var result = await BulkInsert<SegJobtitleActivityObject>(input);
        return _mapper.Map<List<SegJobtitleActivityObject>>(result);
    }

    public async Task Update(SegJobtitleActivityObject input)
    {
        // The result is discarded; the call exists only to throw NotFound when the id is missing,
        // inactive or belongs to another organisation, before any write.
        _ = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Unlike Update, this goes straight to the base without checking that each record exists or is
    /// active.
    /// </summary>
    public async Task BulkUpdate(List<SegJobtitleActivityObject> input) => await BulkUpdate<SegJobtitleActivityObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds links in the current organisation, active or not, so any other id gets 404
        // before Active is called. An inactive link can therefore be switched back on.
        var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                   ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }
}
