/*
 * Reads and writes physical activity-resource records for the current tenant, whose key comes from
 * _global.Eid. Each read comes in three shapes: the table entity, a full view and a base view.
 * Single-record reads match on id, tenant and Active and throw NotFound when nothing matches. Set
 * reads join against a list of ids and silently drop misses. Writes go through the base class's
 * bulk helpers, and Update checks that the record exists first.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The base class receives the entity, the two view types and the context. The filtered queries,
/// GetAllData, the bulk writes and Active used below all come from it.
/// </summary>
public class ActivityResourcePhysicalService : BaseRepository<
    ProActivityResourcePhysical,
    ViewProActivityResourcePhysical,
    ViewProActivityResourcePhysicalBase,
    CYDEVEXContext
>
{
    private readonly ILogger<ActivityResourcePhysicalService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key that every read here filters on.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ActivityResourcePhysicalService(
        ILogger<ActivityResourcePhysicalService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        // The base constructor has already run with context and global before these guards are
        // reached.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ProActivityResourcePhysicalObject> GetById(int id)
    {
        // Inactive records count as missing: GetById(7) on a record 7 with Active false throws
        // NotFound.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        // If the filter ever matched more than one row, only the first would be returned.
        var record = result.FirstOrDefault();
        return record ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityResourcePhysicalObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        var record = result.FirstOrDefault();
        return record ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProActivityResourcePhysicalBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        var record = result.FirstOrDefault();
        return record ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids that are absent, inactive or owned by another tenant are dropped without error, so the
    /// list can be shorter than ids. The join emits one row per matching id, so ids [3, 3, 9] with
    /// 9 absent yields record 3 twice.
    /// </summary>
    public Task<List<ProActivityResourcePhysicalObject>> GetSetByIds(List<int> ids)
    {
        DbSet<ProActivityResourcePhysical> activityResourcePhysicalRecords = _context.Set<ProActivityResourcePhysical>();

        IEnumerable<ProActivityResourcePhysical> joinData = from activityResourcePhysical in activityResourcePhysicalRecords
            join idsObject in ids on activityResourcePhysical.Id equals idsObject
            where activityResourcePhysical.Eid == _global.Eid
                && activityResourcePhysical.Active
            select activityResourcePhysical;

        // Mapping enumerates the query, so the database work happens here synchronously and the
        // returned task is already complete.
        return Task.FromResult(_mapper.Map<List<ProActivityResourcePhysicalObject>>(joinData));
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, but over the full view.
    /// </summary>
    public Task<List<ViewProActivityResourcePhysicalObject>> GetFullSetByIds(List<int> ids)
    {
        DbSet<ViewProActivityResourcePhysical> activityResourcePhysicalRecords = _context.Set<ViewProActivityResourcePhysical>();

        IEnumerable<ViewProActivityResourcePhysical> joinData = from activityResourcePhysical in activityResourcePhysicalRecords
            join idsObject in ids on activityResourcePhysical.Id equals idsObject
            where activityResourcePhysical.Eid == _global.Eid
                && activityResourcePhysical.Active
            select activityResourcePhysical;

        return Task.FromResult(_mapper.Map<List<ViewProActivityResourcePhysicalObject>>(joinData));
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, but over the base view.
    /// </summary>
    public Task<List<ViewProActivityResourcePhysicalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        DbSet<ViewProActivityResourcePhysicalBase> activityResourcePhysicalRecords = _context.Set<ViewProActivityResourcePhysicalBase>();

        IEnumerable<ViewProActivityResourcePhysicalBase> joinData = from activityResourcePhysical in activityResourcePhysicalRecords
            join idsObject in ids on activityResourcePhysical.Id equals idsObject
            where activityResourcePhysical.Eid == _global.Eid
                && activityResourcePhysical.Active
            select activityResourcePhysical;

        return Task.FromResult(_mapper.Map<List<ViewProActivityResourcePhysicalBaseObject>>(joinData));
    }

    public async Task<List<ProActivityResourcePhysicalObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Note the argument order differs from this method's parameters: spName, foreignValue,
        // then cmmKeyword.
        var result = await GetAllData<ProActivityResourcePhysical>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ProActivityResourcePhysicalObject>>(result);
    }

    public async Task<List<ViewProActivityResourcePhysicalObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Same call as GetAll, but over the full view.
        var result = await GetAllData<ViewProActivityResourcePhysical>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProActivityResourcePhysicalObject>>(result);
    }

    public async Task<List<ViewProActivityResourcePhysicalBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Same call as GetAll, but over the base view.
        var result = await GetAllData<ViewProActivityResourcePhysicalBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProActivityResourcePhysicalBaseObject>>(result);
    }

    public async Task<ProActivityResourcePhysicalObject> Insert(ProActivityResourcePhysicalObject input)
    {
        // A single insert is a one-element bulk insert. An empty result from it becomes
        // BadRequest.
        var record = await BulkInsert([input]);
        return record.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProActivityResourcePhysicalObject>> BulkInsert(List<ProActivityResourcePhysicalObject> input)
    {
        // The explicit type argument picks the base class's generic BulkInsert, not this overload.
        var records = await BulkInsert<ProActivityResourcePhysicalObject>(input);
        return _mapper.Map<List<ProActivityResourcePhysicalObject>>(records);
    }

    public async Task Update(ProActivityResourcePhysicalObject input)
    {
        // Throws NotFound if the id is missing, inactive or from another tenant, so nothing is
        // written in those cases.
        _ = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<ProActivityResourcePhysicalObject> input)
    {
        // The explicit type argument sends this to the base generic BulkUpdate rather than back
        // into this method.
        await BulkUpdate<ProActivityResourcePhysicalObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is not limited to active records, so this can deactivate a record or
        // reactivate one. Only a missing record or one from another tenant gives NotFound.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var response = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the record that was found, which is equal to the requested id.
        await Active(response.Id, active);
    }
}
