/*
 * Provides company-scoped reads and writes for work equipment on top of the generic
 * BaseRepository, in three shapes: the table entity, a full view and a base view. Id-based lookups
 * match on the current company id from Global, and all of them except SetActiveById also require
 * Active to be true. Single-record lookups throw a NotFound ApiException when nothing matches.
 * Writes go through the base bulk insert and update methods, and the single-record calls wrap
 * their input in a one-item list. AutoMapper turns the query results into the transport objects
 * returned to callers.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;
public class WorkEquipmentService : BaseRepository<DisWorkEquipment, ViewDisWorkEquipment, ViewDisWorkEquipmentBase, CYDEVEXContext> {
    private readonly ILogger<WorkEquipmentService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public WorkEquipmentService(ILogger<WorkEquipmentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global) {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Search methods
    public async Task<DisWorkEquipmentObject> GetById(int id) {
        // Because the company id is part of the filter, a record that belongs to another company
        // is reported as NotFound, just like a missing or inactive one.
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
        return data.FirstOrDefault() ?? throw new CYDEVEX.Transverse.Exceptions.ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDisWorkEquipmentObject> GetFullById(int id) {
        var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
        return data.FirstOrDefault() ?? throw new CYDEVEX.Transverse.Exceptions.ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDisWorkEquipmentBaseObject> GetBaseById(int id) {
        var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
        return data.FirstOrDefault() ?? throw new CYDEVEX.Transverse.Exceptions.ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Joins the table against the in-memory id list, so one row is produced per matching id: ids
    /// [5, 5] with active record 5 return two copies. Ids that are missing, inactive or from
    /// another company are dropped without an error. The mapping runs synchronously, and
    /// Task.FromResult only wraps the finished list.
    /// </summary>
    public Task<List<DisWorkEquipmentObject>> GetSetByIds(List<int> ids) {
        var query = _context.Set<DisWorkEquipment>()
            .Join(ids, workEquipment => workEquipment.Id, idsObject => idsObject, (workEquipment, idsObject) => new { workEquipment, idsObject })
            .Where(h => h.workEquipment.Eid == _global.Eid && h.workEquipment.Active == true)
            .Select(h => h.workEquipment);

        return Task.FromResult(_mapper.Map<List<DisWorkEquipmentObject>>(query));
    }

    /// <summary>
    /// Same join and filters as GetSetByIds, run against the full view instead of the table.
    /// </summary>
    public Task<List<ViewDisWorkEquipmentObject>> GetFullSetByIds(List<int> ids) {
        var query = _context.Set<ViewDisWorkEquipment>()
            .Join(ids, workEquipment => workEquipment.Id, idsObject => idsObject, (workEquipment, idsObject) => new { workEquipment, idsObject })
            .Where(h => h.workEquipment.Eid == _global.Eid && h.workEquipment.Active == true)
            .Select(h => h.workEquipment);

        return Task.FromResult(_mapper.Map<List<ViewDisWorkEquipmentObject>>(query));
    }

    /// <summary>
    /// Same join and filters as GetSetByIds, run against the base view.
    /// </summary>
    public Task<List<ViewDisWorkEquipmentBaseObject>> GetBaseSetByIds(List<int> ids) {
        var query = _context.Set<ViewDisWorkEquipmentBase>()
            .Join(ids, workEquipment => workEquipment.Id, idsObject => idsObject, (workEquipment, idsObject) => new { workEquipment, idsObject })
            .Where(h => h.workEquipment.Eid == _global.Eid && h.workEquipment.Active == true)
            .Select(h => h.workEquipment);

        return Task.FromResult(_mapper.Map<List<ViewDisWorkEquipmentBaseObject>>(query));
    }

    public async Task<List<DisWorkEquipmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) {
        // The arguments reach GetAllData in a different order from this method's parameters
        // (spName, foreignValue, then cmmKeyword). Any company or active filtering here is decided
        // inside GetAllData.
        var data = await GetAllData<DisWorkEquipment>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DisWorkEquipmentObject>>(data);
    }

    public async Task<List<ViewDisWorkEquipmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) {
        var data = await GetAllData<ViewDisWorkEquipment>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDisWorkEquipmentObject>>(data);
    }

    public async Task<List<ViewDisWorkEquipmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) {
        var data = await GetAllData<ViewDisWorkEquipmentBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDisWorkEquipmentBaseObject>>(data);
    }
    #endregion Search methods

    #region Insert update delete methods
    public async Task<DisWorkEquipmentObject> Insert(DisWorkEquipmentObject input) {
        var result = await BulkInsert(new List<DisWorkEquipmentObject> { input });
        // If the base insert returns an empty list, the single insert reports BadRequest instead
        // of returning null.
        return result.FirstOrDefault() ?? throw new CYDEVEX.Transverse.Exceptions.ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<DisWorkEquipmentObject>> BulkInsert(List<DisWorkEquipmentObject> input) {
        // The explicit type argument can only bind to the generic base overload, so this call does
        // not recurse into this method.
        var result = await BulkInsert<DisWorkEquipmentObject>(input);
        return _mapper.Map<List<DisWorkEquipmentObject>>(result);
    }

    public async Task Update(DisWorkEquipmentObject input) {
        // GetById throws NotFound for a missing, inactive or other-company record, which stops the
        // update before anything is written.
        await GetById(input.Id);//Check if data exists
        await BulkUpdate(new List<DisWorkEquipmentObject> { input });
    }

    public async Task BulkUpdate(List<DisWorkEquipmentObject> input) {
        // The explicit type argument sends this call to the generic base method. No existence
        // check is done here, unlike Update.
        await BulkUpdate<DisWorkEquipmentObject>(input);
    }

    /// <summary>
    /// Looks the record up by id within the current company whatever its active state, so this can
    /// both deactivate a record and switch one back to active.
    /// </summary>
    public async Task SetActiveById(int id, bool active) {
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var disWorkEquipment = data.FirstOrDefault() ?? throw new CYDEVEX.Transverse.Exceptions.ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        // Uses the id of the record that was found, which has already been confirmed to belong to
        // the current company.
        await Active(disWorkEquipment.Id, active);
    }
    #endregion Insert update delete methods
}
