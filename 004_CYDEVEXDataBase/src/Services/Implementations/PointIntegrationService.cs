/*
 * Reads and writes point-integration records for the current tenant on top of the generic
 * BaseRepository. Each record comes in three shapes: the table entity, a full view and a base
 * view, and each is returned as its mapped object type. Every id or code lookup here filters on
 * Eid == _global.Eid, and the Get methods also require Active, so they never return records from
 * other tenants or deactivated ones. Single-record methods throw ApiException NotFound when
 * nothing matches. Writes delegate to the base class's generic BulkInsert, BulkUpdate and Active;
 * Update runs GetById first, and deletion only toggles the active flag.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using AutoMapper;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The primary constructor passes context and global both to BaseRepository and to the fields
/// below. The generic arguments name the table entity, full view, base view and context that the
/// base class queries.
/// </summary>
public class PointIntegrationService(ILogger<PointIntegrationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : BaseRepository<SynPointIntegration,ViewSynPointIntegration ,ViewSynPointIntegrationBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each injected dependency is null-checked when the instance is built, so a missing
    /// registration fails at construction rather than on first use.
    /// </summary>
    private readonly ILogger<PointIntegrationService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));


    #region GetById
    public async Task<SynPointIntegrationObject> GetById(int id)
    {
        // Null from FirstOrDefault means no active record for this id in the current tenant,
        // reported as NotFound.
        return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewSynPointIntegrationObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewSynPointIntegrationBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<SynPointIntegrationObject>> GetSetByIds(List<int> ids)
    {
        var query = _context.Set<SynPointIntegration>();
        // Join runs over the in-memory ids list with LINQ to Objects, so results follow the order
        // of ids and each id yields its record once per occurrence. For example, ids [5, 3, 5]
        // with both records active in the tenant gives records 5, 3, 5. Ids with no active match
        // in the tenant are dropped, and an empty list gives an empty result.
        var result = ids.Join(query, x => x, pointIntegration => pointIntegration.Id, (idsObject, pointIntegration) => new { pointIntegration, idsObject })
            .Where(h => h.pointIntegration.Eid == _global.Eid && h.pointIntegration.Active).Select(h => h.pointIntegration);
        var resultDTO = _mapper.Map<List<SynPointIntegrationObject>>(result);
        // The work is done synchronously; Task.FromResult only wraps the mapped list to fit the
        // async signature.
        return Task.FromResult(resultDTO);
    }

    public Task<List<ViewSynPointIntegrationObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewSynPointIntegration>();
        // Same join, ordering and tenant/active filter as GetSetByIds, applied to the full view.
        var result = ids.Join(query, x => x, pointIntegration => pointIntegration.Id, (idsObject, pointIntegration) => new { pointIntegration, idsObject })
            .Where(h => h.pointIntegration.Eid == _global.Eid && h.pointIntegration.Active).Select(h => h.pointIntegration);
        var resultDTO = _mapper.Map<List<ViewSynPointIntegrationObject>>(result);
        return Task.FromResult(resultDTO);
    }

    public Task<List<ViewSynPointIntegrationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewSynPointIntegrationBase>();
        // Same join and filter again, applied to the base view.
        var result = ids.Join(query, x => x, pointIntegration => pointIntegration.Id, (idsObject, pointIntegration) => new { pointIntegration, idsObject })
            .Where(h => h.pointIntegration.Eid == _global.Eid && h.pointIntegration.Active).Select(h => h.pointIntegration);
        var resultDTO = _mapper.Map<List<ViewSynPointIntegrationBaseObject>>(result);
        return Task.FromResult(resultDTO);
    }

    #endregion
    #region GetByCode
    public async Task<SynPointIntegrationObject> GetByCode(string code)
    {
        // If several active records in the tenant share a code, FirstOrDefault returns one of
        // them, and which one is not fixed by an ordering here.
        return (await GetFilteredAsync(x => x.PointIntegrationCode == code && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewSynPointIntegrationObject> GetFullByCode(string code)
    {
        return (await GetViewFilteredAsync(x => x.PointIntegrationCode == code && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewSynPointIntegrationBaseObject> GetBaseByCode(string code)
    {
        return (await GetViewBaseFilteredAsync(x => x.PointIntegrationCode == code && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    #endregion

    #region GetAll
    public async Task<List<SynPointIntegrationObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, which differs
        // from this method's parameter order. The three GetAll variants differ only in the type
        // queried and the mapped result.
        return _mapper.Map<List<SynPointIntegrationObject>>(await GetAllData<SynPointIntegration>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewSynPointIntegrationObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewSynPointIntegrationObject>>(await GetAllData<ViewSynPointIntegration>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewSynPointIntegrationBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewSynPointIntegrationBaseObject>>(await GetAllData<ViewSynPointIntegrationBase>(spName, foreignValue, cmmKeyword));
    }
    #endregion
    #region Insert
    public async Task<SynPointIntegrationObject> Insert(SynPointIntegrationObject input)
    {
        // A single insert is wrapped in a one-element list so it reuses the bulk path; an empty
        // result from that path becomes BadRequest.
        return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    public async Task<List<SynPointIntegrationObject>> BulkInsert(List<SynPointIntegrationObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert rather than this
        // overload, so the call does not recurse; its result is mapped back to object form.
        return _mapper.Map<List<SynPointIntegrationObject>>(await BulkInsert<SynPointIntegrationObject>(input));
    }
    #endregion
    #region Update
    public async Task Update(SynPointIntegrationObject input)
    {
        // Throws NotFound when the id is missing, inactive or owned by another tenant, so a
        // caller cannot update a record outside the current tenant through this method. BulkUpdate
        // makes no such check itself.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<SynPointIntegrationObject> input)
    {
        // The explicit type argument resolves to the base class's generic BulkUpdate, not this
        // method. The list is passed through as given, with no tenant or existence check here.
        await BulkUpdate<SynPointIntegrationObject>(input);
    }
    #endregion
    #region Delete
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches active and inactive records in the current tenant, so an inactive
        // record can be reactivated; an unknown id throws NotFound.
        var element = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id from the found record is passed to the base Active method, which sets the flag to
        // the requested value.
        await Active(element.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same as SetActiveById: active and inactive records in the current tenant are found, so an
        // inactive code can be reactivated; an unknown code throws NotFound.
        var element = (await GetFilteredAsync(x => x.PointIntegrationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(element.Id, active);
    }
    #endregion
}
