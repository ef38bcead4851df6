/*
 * Serves spare-part catalog records scoped to the current company (`_global.Eid`). It reads
 * through three view shapes (full, standard and base) and writes through the inherited bulk
 * insert, bulk update and `Active` calls. Single-record reads filter by id, company and active
 * flag, and throw NotFound when nothing matches. Set reads join the chosen view against a
 * caller-supplied id list under the same company and active filter. Single insert and update wrap
 * the bulk calls with one-element lists, and AutoMapper converts the view entities into the
 * returned object types.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The generic repository base is typed with the three view entities and the context, and receives
/// the same context and `Global` instance that this class also keeps for its own queries.
/// </summary>
public class CatalogSparepartService : BaseRepository<ViewCatCatalogSparepartFull, ViewCatCatalogSparepart,ViewCatCatalogSparepartBase, CYDEVEXContext>
{
    private readonly ILogger<CatalogSparepartService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public CatalogSparepartService(ILogger<CatalogSparepartService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Null dependencies fail here at construction rather than later inside a query or mapping
        // call.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    public async Task<ViewCatCatalogSparepartFullObject> GetById(int id)
    {
        // Only active rows in the caller's company match, so an id that exists but belongs to
        // another company, or has `Active` false, ends in NotFound just like an unknown id.
        var res = await GetFilteredAsync(x =>x.Id == id && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatCatalogSparepartObject> GetFullById(int id)
    {
        var res = await GetViewFilteredAsync(x =>x.Id == id && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

     public async Task<ViewCatCatalogSparepartBaseObject> GetBaseById(int id)
    {
        // Same filter as the two lookups above, differing only in which view is queried and which
        // object shape is returned.
        var res = await GetViewBaseFilteredAsync(x =>x.Id == id && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<ViewCatCatalogSparepartFullObject>> GetSetByIds(List<int> ids)
    {
        // The query is deferred; it is only enumerated when the mapper walks it at the return, so
        // all the work runs synchronously and `Task.FromResult` hands back an already completed
        // task.
        var query = _context.Set<ViewCatCatalogSparepartFull>();

        // Ids with no matching active row in the current company are simply absent from the
        // result, and an empty id list gives an empty list rather than an error.
        var res = from catalogSparepart in query
            join idsObject in ids on catalogSparepart.Id equals idsObject
            where 
            catalogSparepart.Eid == _global.Eid && 
            catalogSparepart.Active 
            
            select catalogSparepart;

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogSparepartFullObject>>(res));
    }
    
    public Task<List<ViewCatCatalogSparepartObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as `GetSetByIds`, applied to the standard view.
        var query = _context.Set<ViewCatCatalogSparepart>();

        var res = from catalogSparepart in query
            join idsObject in ids on catalogSparepart.Id equals idsObject
            where 
            catalogSparepart.Eid == _global.Eid && 
            catalogSparepart.Active 
            
            select catalogSparepart;

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogSparepartObject>>(res));
    }

    public Task<List<ViewCatCatalogSparepartBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter again, applied to the base view.
        var query = _context.Set<ViewCatCatalogSparepartBase>();

        var res = from catalogSparepart in query
            join idsObject in ids on catalogSparepart.Id equals idsObject
            where 
            catalogSparepart.Eid == _global.Eid && 
            catalogSparepart.Active 
            
            select catalogSparepart;

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogSparepartBaseObject>>(res));
    }

    public async Task<List<ViewCatCatalogSparepartFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to `GetAllData` in the order spName, foreignValue, cmmKeyword, which is
        // not the order of this method's own parameters.
        return _mapper.Map<List<ViewCatCatalogSparepartFullObject>>(await GetAllData<ViewCatCatalogSparepartFull>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewCatCatalogSparepartObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCatCatalogSparepartObject>>(await GetAllData<ViewCatCatalogSparepart>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewCatCatalogSparepartBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCatCatalogSparepartBaseObject>>(await GetAllData<ViewCatCatalogSparepartBase>(spName, foreignValue, cmmKeyword));
    }
    public async Task<ViewCatCatalogSparepartFullObject> Insert(ViewCatCatalogSparepartFullObject input)
    {
        // A single insert reuses the bulk path with a one-element list; when nothing comes back,
        // it is reported as BadRequest.
        var output = await BulkInsert([input]);
        return output.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ViewCatCatalogSparepartFullObject>> BulkInsert(List<ViewCatCatalogSparepartFullObject> input)
    {
        // The inherited generic insert does the write, and its result is mapped back into the full
        // object type.
        var output = await BulkInsert<ViewCatCatalogSparepartFullObject>(input);
        return _mapper.Map<List<ViewCatCatalogSparepartFullObject>>(output);
    }

    public async Task Update(ViewCatCatalogSparepartFullObject input)
    {
        // The lookup runs first so that updating a missing, inactive or other-company part throws
        // NotFound before any write is attempted.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    public async Task BulkUpdate(List<ViewCatCatalogSparepartFullObject> input)
    {
        // Delegates directly to the inherited generic bulk update with no existence check, unlike
        // `Update`.
        await BulkUpdate<ViewCatCatalogSparepartFullObject>(input);
    }


    public async Task SetActiveById(int id, bool active){
        // SetActiveById resolves the part within the current company regardless of its active
        // flag, so it can switch a part either on or off; a missing part throws NotFound.
        var output = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the resolved record, not the raw argument, to the inherited `Active`
        // call.
        await Active(output.Id,active);

    }
}
