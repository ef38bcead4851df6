/*
 * Reads and writes catalog records for the current tenant, whose id comes from _global.Eid, across
 * three projections of the same data. Single-record reads go through the base class filtered
 * queries and throw NotFound when no active row of the tenant matches. Set reads join the
 * projection against a list of ids and map the results with AutoMapper. List reads, inserts,
 * updates and activation changes are handed to generic base class helpers. Update first checks
 * that the record exists and is active for this tenant, and only then writes.
 */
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
using System.Collections.Generic;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations;

public class CatalogOtherService : BaseRepository<ViewCatCatalogOtherFull, ViewCatCatalogOther, ViewCatCatalogOtherBase, CYDEVEXContext>
{
    private readonly ILogger<CatalogOtherService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public CatalogOtherService(ILogger<CatalogOtherService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper)
        : base(context, global)
    {
        // Each dependency is checked for null here, after the base constructor has already
        // received context and global.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    }
    public async Task<ViewCatCatalogOtherFullObject> GetById(int id)
    {
        // Matching on id, tenant and Active means an inactive row and another tenant's row both
        // give NotFound. FirstOrDefault returns null when nothing matches, and that null is what
        // raises the exception.
        return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatCatalogOtherObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatCatalogOtherBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<ViewCatCatalogOtherFullObject>> GetSetByIds(List<int> ids)
    {
        // The inner join pairs each matching row with each equal id, so an id listed twice returns
        // its row twice. An empty list returns an empty list. Ids that are missing, inactive or
        // owned by another tenant are dropped without an error. The query runs only when the
        // mapper enumerates it, so the work is synchronous and Task.FromResult just wraps the
        // finished list.
        var data = _context.Set<ViewCatCatalogOtherFull>()
            .Join(ids,
               catalogOther => catalogOther.Id,
               idsObject => idsObject,
               (catalogOther, idsObject) => new { catalogOther, idsObject })
            .Where(catalogOther =>
                catalogOther.catalogOther.Eid == _global.Eid &&
                catalogOther.catalogOther.Active)
            .Select(catalogOther =>
                    catalogOther.catalogOther);
        return Task.FromResult(_mapper.Map<List<ViewCatCatalogOtherFullObject>>(data));
    }

    public Task<List<ViewCatCatalogOtherObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, but over the standard projection.
        var data = _context.Set<ViewCatCatalogOther>()
            .Join(ids,
               catalogOther => catalogOther.Id,
               idsObject => idsObject,
               (catalogOther, idsObject) => new { catalogOther, idsObject })
            .Where(catalogOther =>
                catalogOther.catalogOther.Eid == _global.Eid &&
                catalogOther.catalogOther.Active)
            .Select(catalogOther =>
                    catalogOther.catalogOther);
        return Task.FromResult(_mapper.Map<List<ViewCatCatalogOtherObject>>(data));
    }

    public Task<List<ViewCatCatalogOtherBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, but over the base projection.
        var data = _context.Set<ViewCatCatalogOtherBase>()
            .Join(ids,
               catalogOther => catalogOther.Id,
               idsObject => idsObject,
               (catalogOther, idsObject) => new { catalogOther, idsObject })
            .Where(catalogOther =>
                catalogOther.catalogOther.Eid == _global.Eid &&
                catalogOther.catalogOther.Active)
            .Select(catalogOther =>
                    catalogOther.catalogOther);
        return Task.FromResult(_mapper.Map<List<ViewCatCatalogOtherBaseObject>>(data));
    }

    public async Task<List<ViewCatCatalogOtherFullObject>> GetAll(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = default)
    {
        // Arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, which differs
        // from this method's parameter order.
        return _mapper.Map<List<ViewCatCatalogOtherFullObject>>(await GetAllData<ViewCatCatalogOtherFull>(
            spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewCatCatalogOtherObject>> GetAllFull(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = default)
    {
        return _mapper.Map<List<ViewCatCatalogOtherObject>>(await GetAllData<ViewCatCatalogOther>(
            spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewCatCatalogOtherBaseObject>> GetAllBase(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = default)
    {
        return _mapper.Map<List<ViewCatCatalogOtherBaseObject>>(await GetAllData<ViewCatCatalogOtherBase>(
            spName, foreignValue, cmmKeyword));
    }
    
    public async Task<ViewCatCatalogOtherFullObject> Insert(ViewCatCatalogOtherFullObject input)
    {
        // The single item is wrapped in a one-element list. If the bulk insert returns nothing,
        // the caller gets BadRequest.
        return (await BulkInsert([input]))
            .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ViewCatCatalogOtherFullObject>> BulkInsert(List<ViewCatCatalogOtherFullObject> input)
    {
        // The explicit type argument makes this call bind to the generic base class method rather
        // than to this method.
        return _mapper.Map<List<ViewCatCatalogOtherFullObject>>(await BulkInsert<ViewCatCatalogOtherFullObject>(input));
    }

    public async Task Update(ViewCatCatalogOtherFullObject input)
    {
        // The result is discarded. The call is made only so that NotFound is thrown before any
        // write, when the id is not an active record of this tenant.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<ViewCatCatalogOtherFullObject> input)
    {
        // The explicit type argument selects the base class generic overload, so this call does
        // not recurse into this method.
        await BulkUpdate<ViewCatCatalogOtherFullObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Any item of this tenant can be found here, active or not, so this call can switch an
        // item off or back on.
        ViewCatCatalogOtherFullObject obj = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id passed on is the one read back from the tenant-filtered lookup, so only a record
        // owned by this tenant can reach Active.
        await Active(obj.Id, active);
    }
}
