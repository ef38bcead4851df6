/*
 * Reads, inserts, updates and toggles the active flag of detail record shipment rows. Lookups by
 * id, code or id set are limited to the company id held in the shared Global object. Single-row
 * lookups go through the base repository's filtered queries and turn an empty result into a
 * NotFound ApiException. Id-set lookups join the caller's ids against the context directly. List,
 * insert and update calls delegate to the generic base methods and map with AutoMapper. Update and
 * the active toggles resolve the row first, so a missing or foreign record fails before any write.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DetailRecordShipmentService : BaseRepository<GenDetailRecordShipment, ViewGenDetailRecordShipment, ViewGenDetailRecordShipmentBase, CYDEVEXContext>
{
    private readonly ILogger<DetailRecordShipmentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company id that every id, code and id-set lookup in this class adds to its
    /// filter.
    /// </summary>
    private readonly Utility.Global _global;
    private readonly IMapper _mapper;

    public DetailRecordShipmentService(
        ILogger<DetailRecordShipmentService> logger,
        CYDEVEXContext context,
        Utility.Global global,
        IMapper mapper) : base(context, global)
    {
        // The base constructor has already received context and global by this point, so these
        // checks only guard this class's own fields.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<GenDetailRecordShipmentObject> GetById(int id)
    {
        // Only active rows of the current company match, so a foreign id or a deactivated row
        // gives the same NotFound as a missing one.
        var item = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
        return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenDetailRecordShipmentObject> GetFullById(int id)
    {
        var item = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
        return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenDetailRecordShipmentBaseObject> GetBaseById(int id)
    {
        var item = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
        return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<GenDetailRecordShipmentObject>> GetSetByIds(List<int> ids)
    {
        // Joins the caller's ids against the table. An empty list yields an empty result, and
        // inactive or foreign ids are dropped silently rather than raising NotFound.
        var query = from detailRecordShipment in _context.Set<GenDetailRecordShipment>()
                    join idsObject in ids on detailRecordShipment.Id equals idsObject
                    where detailRecordShipment.Eid == _global.Eid && detailRecordShipment.Active
                    select detailRecordShipment;
        // The query runs synchronously while the mapper enumerates it, so the returned task is
        // already complete.
        return Task.FromResult(_mapper.Map<List<GenDetailRecordShipmentObject>>(query));
    }

    public Task<List<ViewGenDetailRecordShipmentObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and company and active filters as GetSetByIds, read from the full view set.
        var query = from detailRecordShipment in _context.Set<ViewGenDetailRecordShipment>()
                    join idsObject in ids on detailRecordShipment.Id equals idsObject
                    where detailRecordShipment.Eid == _global.Eid && detailRecordShipment.Active
                    select detailRecordShipment;
        return Task.FromResult(_mapper.Map<List<ViewGenDetailRecordShipmentObject>>(query));
    }

    public Task<List<ViewGenDetailRecordShipmentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filters again, read from the base view set.
        var query = from detailRecordShipment in _context.Set<ViewGenDetailRecordShipmentBase>()
                    join idsObject in ids on detailRecordShipment.Id equals idsObject
                    where detailRecordShipment.Eid == _global.Eid && detailRecordShipment.Active
                    select detailRecordShipment;
        return Task.FromResult(_mapper.Map<List<ViewGenDetailRecordShipmentBaseObject>>(query));
    }

    public async Task<GenDetailRecordShipmentObject> GetByCode(string code)
    {
        // Follows the id rules. If several active company rows share a code, the first one
        // returned is used.
        var item = await GetFilteredAsync(x => x.DetailRecordShipmentCode == code && x.Eid == _global.Eid && x.Active == true);
        return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenDetailRecordShipmentObject> GetFullByCode(string code)
    {
        var item = await GetViewFilteredAsync(x => x.DetailRecordShipmentCode == code && x.Eid == _global.Eid && x.Active == true);
        return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenDetailRecordShipmentBaseObject> GetBaseByCode(string code)
    {
        var item = await GetViewBaseFilteredAsync(x => x.DetailRecordShipmentCode == code && x.Eid == _global.Eid && x.Active == true);
        return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<GenDetailRecordShipmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Arguments go in the order procedure name, foreign value, keyword, which differs from
        // this method's parameters. No company or active filter is added here.
        var list = await GetAllData<GenDetailRecordShipment>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GenDetailRecordShipmentObject>>(list);
    }

    public async Task<List<ViewGenDetailRecordShipmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var list = await GetAllData<ViewGenDetailRecordShipment>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenDetailRecordShipmentObject>>(list);
    }

    public async Task<List<ViewGenDetailRecordShipmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var list = await GetAllData<ViewGenDetailRecordShipmentBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenDetailRecordShipmentBaseObject>>(list);
    }

    public async Task<GenDetailRecordShipmentObject> Insert(GenDetailRecordShipmentObject input)
    {
        // Wraps the record in a one-item list so single and bulk inserts share one path. An empty
        // result from the bulk call becomes BadRequest.
        var insert = await BulkInsert(new() { input });
        return insert.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenDetailRecordShipmentObject>> BulkInsert(List<GenDetailRecordShipmentObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert rather than this
        // method, so there is no recursion. Its result is mapped into a new list.
        var insert = _mapper.Map<List<GenDetailRecordShipmentObject>>(await BulkInsert<GenDetailRecordShipmentObject>(input));
        return insert;
    }

    public async Task Update(GenDetailRecordShipmentObject input)
    {
        // Called only for its NotFound throw, so the update fails when the row is missing,
        // inactive or foreign. BulkUpdate itself performs no such check.
        await GetById(input.Id);

        await BulkUpdate(new() { input });
    }

    public async Task BulkUpdate(List<GenDetailRecordShipmentObject> input)
    {
        // As in BulkInsert, the explicit type argument selects the base generic method.
        await BulkUpdate<GenDetailRecordShipmentObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The record is resolved first under the company filter only, so an inactive record can
        // be switched back to active through this method.
        var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The lookup only rejects ids that are missing or outside the company, so the id passed on
        // equals the requested one.
        await Active(item.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id under the company filter (and the active filter when
        // deactivating), then switched by id.
        var item = (await GetFilteredAsync(x => x.DetailRecordShipmentCode == code && x.Eid == _global.Eid && (active || x.Active == true))).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Example: with code A1 on an inactive row, passing true finds and reactivates it, while
        // passing false throws NotFound before Active is reached.
        await Active(item.Id, active);
    }
}
