/*
 * Reads, inserts, updates and toggles commission records, and every lookup is limited to the Eid
 * held by the shared Global instance. Reads also keep only active rows. Each read comes in three
 * shapes: the ComCommission entity, the ViewComCommission view and the ViewComCommissionBase view,
 * each mapped to its own object type. Single-record reads throw ApiException with NotFound when no
 * row matches. Insert and Update go through BulkInsert and BulkUpdate, and Update first calls
 * GetById, so only an active record of the current Eid gets past that check.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;

public class CommissionService : BaseRepository<ComCommission, ViewComCommission, ViewComCommissionBase, CYDEVEXContext>
{
    private readonly ILogger<CommissionService> _logger;
    /// <summary>
    /// The same context is handed to the base class; here it is used directly to reach the entity
    /// and view sets for the id-list joins.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Every query in this class compares against _global.Eid, so records of any other Eid behave
    /// as if they did not exist.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public CommissionService(ILogger<CommissionService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    public async Task<ComCommissionObject> GetById(int id)
    {
        // Because of the Active filter, a deactivated record reports NotFound here, although
        // SetActiveById can still find it.
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault();
        return result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewComCommissionObject> GetFullById(int id)
    {
        var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault();
        return result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewComCommissionBaseObject> GetBaseById(int id)
    {
        var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault();
        return result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<List<ComCommissionObject>> GetSetByIds(List<int> ids)
    {
        var setComCommission = _context.Set<ComCommission>();
        var idList = ids;
        // The join keeps only commissions whose Id appears in ids. Ids with no active match for
        // this Eid are left out, so the result can be shorter than ids, and an empty ids list
        // gives an empty result.
        var query = (from commission in setComCommission
                     join idsObject in idList on commission.Id equals idsObject
                     where commission.Eid == _global.Eid && commission.Active
                     select commission);
        // Mapping the query to a list enumerates it, so the rows are read from the database at
        // this point.
        return _mapper.Map<List<ComCommissionObject>>(query);
    }
    public async Task<List<ViewComCommissionObject>> GetFullSetByIds(List<int> ids)
    {
        var setComCommission = _context.Set<ViewComCommission>();
        var idList = ids;
        // This is the same join as in GetSetByIds, run against the ViewComCommission view set
        // instead of the entity set.
        var query = (from commission in setComCommission
                     join idsObject in idList on commission.Id equals idsObject
                     where commission.Eid == _global.Eid && commission.Active
                     select commission);
        return _mapper.Map<List<ViewComCommissionObject>>(query);
    }
    public async Task<List<ViewComCommissionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var setComCommission = _context.Set<ViewComCommissionBase>();
        var idList = ids;
        // This is the same join again, run against the ViewComCommissionBase view set.
        var query = (from commission in setComCommission
                     join idsObject in idList on commission.Id equals idsObject
                     where commission.Eid == _global.Eid && commission.Active
                     select commission);
        return _mapper.Map<List<ViewComCommissionBaseObject>>(query);
    }
    public async Task<ComCommissionObject> GetByCode(string code)
    {
        // If several active rows of this Eid share a code, FirstOrDefault returns one of them, and
        // the query sets no order.
        var data = await GetFilteredAsync(x => x.CommissionCode == code && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault();
        return result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewComCommissionObject> GetFullByCode(string code)
    {
        var data = await GetViewFilteredAsync(x => x.CommissionCode == code && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault();
        return result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewComCommissionBaseObject> GetBaseByCode(string code)
    {
        var data = await GetViewBaseFilteredAsync(x => x.CommissionCode == code && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault();
        return result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<List<ComCommissionObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // cmmKeyword, spName and foreignValue are passed unchanged to GetAllData, and that method
        // decides how they filter. The entity list it returns is mapped to ComCommissionObject.
        var result = _mapper.Map<List<ComCommissionObject>>(await GetAllData<ComCommission>(spName, foreignValue, cmmKeyword));
        return result;
    }
    public async Task<List<ViewComCommissionObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewComCommissionObject>>(await GetAllData<ViewComCommission>(spName, foreignValue, cmmKeyword));
        return result;
    }
    public async Task<List<ViewComCommissionBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewComCommissionBaseObject>>(await GetAllData<ViewComCommissionBase>(spName, foreignValue, cmmKeyword));
        return result;
    }
    public async Task<ComCommissionObject> Insert(ComCommissionObject input)
    {
        // Wrapping the input in a one-element list reuses the bulk path. An empty result from it
        // becomes a BadRequest ApiException.
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
    }
    public async Task<List<ComCommissionObject>> BulkInsert(List<ComCommissionObject> input)
    {
        // The list returned by the generic base BulkInsert is mapped once more into
        // ComCommissionObject instances.
        var result = _mapper.Map<List<ComCommissionObject>>(await BulkInsert<ComCommissionObject>(input));
        return result;
    }
    public async Task Update(ComCommissionObject input)
    {
        // GetById is called only for its check. An id that is missing, inactive or of another Eid
        // throws NotFound before any write.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    public async Task BulkUpdate(List<ComCommissionObject> input)
    {
        // This calls the generic base method, which does no existence or Eid check of its own
        // here; use Update for a checked single write.
        await BulkUpdate<ComCommissionObject>(input);
    }
    /// <summary>
    /// Any record of the current tenant can be switched, active or not, because the lookup does not
    /// filter on Active; an inactive record can therefore be switched back on through this method,
    /// while other ids report NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        // The id passed on comes from the row that was found, so it equals the requested id.
        await Active(data.Id, active);
    }
    /// <summary>
    /// Records are found by code whether active or not, so an inactive record can be switched back
    /// on here just as in SetActiveById.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // If several rows share the code, only the first one found is switched.
        var data = (await GetFilteredAsync(x => x.CommissionCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        await Active(data.Id, active);
    }
}
