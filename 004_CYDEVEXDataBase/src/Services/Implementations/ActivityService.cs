/*
 * Serves tenant-scoped reads, inserts, updates and activation changes for activity records on top
 * of BaseRepository. Every single-record lookup filters on id or code, the current tenant's Eid
 * taken from Global, and the Active flag, and turns an empty result into an ApiException with
 * NotFound. Each read comes in three shapes (the entity, a full view and a base view), and each
 * shape is mapped to its own object type. Update first confirms the record exists through GetById
 * and then goes through the bulk update path.
 */
using System.Linq.Expressions;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The fields below hold null-checked copies of the constructor arguments, while the set lookups
/// use the captured primary-constructor parameters, which refer to the same instances.
/// </summary>
public class ActivityService(
    ILogger<ActivityService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : BaseRepository<ProActivity, ViewProActivity, ViewProActivityBase, CYDEVEXContext>(context, global)
{
    private readonly ILogger<ActivityService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));

    private readonly CYDEVEXContext _context =
        context ?? throw new ArgumentNullException(nameof(context));

    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<ProActivityObject> GetById(int id)
    {
        // Because Active is part of the filter, an inactive record gives NotFound just as a
        // missing id does, and so does an id that belongs to another tenant.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return data ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityObject> GetFullById(int id)
    {
        var data = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return data ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityBaseObject> GetBaseById(int id)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return data ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<ProActivityObject>> GetSetByIds(List<int> ids)
    {
        // The id list is joined against the table, so an id that is missing, inactive or from
        // another tenant is left out without an error, and an empty list gives an empty result. As
        // with any LINQ join, an id listed twice, as in ids [5, 5], pairs record 5 twice.
        var query = context.Set<ProActivity>().Join(ids, activity => activity.Id, idsObject => idsObject,
                (activity, idsObject) => new { activity, idsObject })
            .Where(x => x.activity.Eid == global.Eid && x.activity.Active)
            .Select(x => x.activity);

        // Mapping enumerates the query here, so the returned task already holds the finished list
        // and awaiting it does no further database work.
        return Task.FromResult(mapper.Map<List<ProActivityObject>>(query));
    }

    public Task<List<ViewProActivityObject>> GetFullSetByIds(List<int> ids)
    {
        var query = context.Set<ViewProActivity>().Join(ids, activity => activity.Id, idsObject => idsObject,
                (activity, idsObject) => new { activity, idsObject })
            .Where(x => x.activity.Eid == global.Eid && x.activity.Active)
            .Select(x => x.activity);

        return Task.FromResult(mapper.Map<List<ViewProActivityObject>>(query));
    }

    public Task<List<ViewProActivityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = context.Set<ViewProActivityBase>().Join(ids, activity => activity.Id, idsObject => idsObject,
                (activity, idsObject) => new { activity, idsObject })
            .Where(x => x.activity.Eid == global.Eid && x.activity.Active)
            .Select(x => x.activity);

        return Task.FromResult(mapper.Map<List<ViewProActivityBaseObject>>(query));
    }

    public async Task<ProActivityObject> GetByCode(string code)
    {
        // If several active records in the tenant share a code, FirstOrDefault picks one of them
        // without any ordering being applied.
        var data = (await GetFilteredAsync(x => x.ActivityCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return data ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityObject> GetFullByCode(string code)
    {
        var data = (await GetViewFilteredAsync(x => x.ActivityCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return data ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityBaseObject> GetBaseByCode(string code)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.ActivityCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();
        return data ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<ProActivityObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // Filtering by keyword, stored-procedure name and foreign value happens inside GetAllData;
        // this method only maps the rows it returns.
        var data = await GetAllData<ProActivity>(spName, foreignValue, cmmKeyword);
        return mapper.Map<List<ProActivityObject>>(data);
    }

    public async Task<List<ViewProActivityObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var data = await GetAllData<ViewProActivity>(spName, foreignValue, cmmKeyword);
        return mapper.Map<List<ViewProActivityObject>>(data);
    }

    public async Task<List<ViewProActivityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var data = await GetAllData<ViewProActivityBase>(spName, foreignValue, cmmKeyword);
        return mapper.Map<List<ViewProActivityBaseObject>>(data);
    }

    public async Task<ProActivityObject> Insert(ProActivityObject input)
    {
        // The single input is wrapped in a one-element list so it uses the bulk insert path, and
        // an empty result from that path becomes BadRequest.
        var operacion = await BulkInsert(new List<ProActivityObject> { input });

        return operacion.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProActivityObject>> BulkInsert(List<ProActivityObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert rather than this
        // overload.
        var mappedData = mapper.Map<List<ProActivityObject>>(await BulkInsert<ProActivityObject>(input));

        return mappedData;
    }

    public async Task Update(ProActivityObject input)
    {
        // The result is discarded; the call exists so that a missing, inactive or other-tenant id
        // throws NotFound before anything is written.
        await GetById(input.Id);
        await BulkUpdate(new List<ProActivityObject> { input });
    }

    public async Task BulkUpdate(List<ProActivityObject> input)
    {
        // The explicit type argument routes the call to the base class's generic overload instead
        // of back into this method.
        await BulkUpdate<ProActivityObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Resolving the id here applies the tenant filter, but not the active filter, before the
        // flag is changed, so an inactive record can be found through this path to switch it back
        // on.
        var existingData = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(existingData.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // This uses the same tenant-only lookup as SetActiveById but keys on the code, so an
        // inactive record can still be found here and switched back on.
        var existingData = (await GetFilteredAsync(x => x.ActivityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(existingData.Id, active);
    }
}
