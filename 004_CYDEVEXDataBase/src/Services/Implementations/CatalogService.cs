/*
 * Reads and writes catalog records for the current tenant in three shapes: the CatCatalog table,
 * the ViewCatCatalog full view and the ViewCatCatalogBase view. Single lookups filter by id or
 * code, by the tenant from _global.Eid and by Active, and throw an ApiException with NotFound when
 * no row matches. The set lookups query the context directly and drop ids without a match instead
 * of throwing. Writes and activation changes are handed to the generic base methods.
 * GetAllBaseFiltered narrows the base listing with the spare part Current flag.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
namespace CYDEVEX.DataBase.Services.Implementations;

public class CatalogService : BaseRepository<CatCatalog, ViewCatCatalog, ViewCatCatalogBase, CYDEVEXContext>
{
    private readonly ILogger<CatalogService> _logger;
    /// <summary>
    /// Kept alongside the base class so the set lookups and GetAllBaseFiltered can compose their
    /// own queries on the context.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public CatalogService(
        ILogger<CatalogService> logger, CYDEVEXContext context,
        Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// The base filter returns a list, so FirstOrDefault takes the first match. A missing id, an
    /// inactive record or another tenant's record all throw NotFound.
    /// </summary>
    public async Task<CatCatalogObject> GetById(int id) => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatCatalogObject> GetFullById(int id) => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatCatalogBaseObject> GetBaseById(int id) => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The query is built and mapped synchronously, and the result is wrapped in an already
    /// completed Task. Unlike GetById, ids with no active record for this tenant are left out
    /// without an error.
    /// </summary>
    public Task<List<CatCatalogObject>> GetSetByIds(List<int> ids)
    {
        var query = from catalog in _context.Set<CatCatalog>()
                    join idsObject in ids on catalog.Id equals idsObject
                    where catalog.Eid == _global.Eid && catalog.Active
                    select catalog;
        
        var result = _mapper.Map<List<CatCatalogObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// Same join and filters as GetSetByIds, read from the full view.
    /// </summary>
    public Task<List<ViewCatCatalogObject>> GetFullSetByIds(List<int> ids)
    {
        var query = from catalog in _context.Set<ViewCatCatalog>()
                    join idsObject in ids on catalog.Id equals idsObject
                    where catalog.Eid == _global.Eid && catalog.Active
                    select catalog;
        
        var result = _mapper.Map<List<ViewCatCatalogObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// Same join and filters as GetSetByIds, read from the base view.
    /// </summary>
    public Task<List<ViewCatCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = from catalog in _context.Set<ViewCatCatalogBase>()
                    join idsObject in ids on catalog.Id equals idsObject
                    where catalog.Eid == _global.Eid && catalog.Active
                    select catalog;
        
        var result = _mapper.Map<List<ViewCatCatalogBaseObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// If several active rows of this tenant share a code, only the first one returned by the base
    /// filter is used.
    /// </summary>
    public async Task<CatCatalogObject> GetByCode(string code) => (await GetFilteredAsync(x => x.CatalogCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatCatalogObject> GetFullByCode(string code) => (await GetViewFilteredAsync(x => x.CatalogCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatCatalogBaseObject> GetBaseByCode(string code) => (await GetViewBaseFilteredAsync(x => x.CatalogCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The optional stored procedure name and foreign value are passed through to GetAllData along
    /// with the keyword, and the resulting rows are mapped to objects.
    /// </summary>
    public async Task<List<CatCatalogObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<CatCatalogObject>>(await GetAllData<CatCatalog>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatCatalogObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewCatCatalogObject>>(await GetAllData<ViewCatCatalog>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatCatalogBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewCatCatalogBaseObject>>(await GetAllData<ViewCatCatalogBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Wraps the single item in a list for BulkInsert. An empty result becomes a BadRequest
    /// ApiException.
    /// </summary>
    public async Task<CatCatalogObject> Insert(CatCatalogObject input) => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<CatCatalogObject>> BulkInsert(List<CatCatalogObject> input) => _mapper.Map<List<CatCatalogObject>>(await BulkInsert<CatCatalogObject>(input));

    public async Task Update(CatCatalogObject input)
    {
        // An existence check only: it throws NotFound for a missing, inactive or other-tenant id
        // before any write. BulkUpdate does no such check.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CatCatalogObject> input) => await BulkUpdate<CatCatalogObject>(input);

    /// <summary>
    /// The lookup finds records of the current tenant whether active or not, so an id that is
    /// already inactive can be switched back on through this method; other ids throw NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active) => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Like SetActiveById, the lookup ignores Active, so an inactive code can be reactivated. The
    /// code is resolved to its Id before calling Active.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active) => await Active(((await GetFilteredAsync(x => x.CatalogCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// When isCurrent is null, the full base listing is returned unchanged. For example, with base
    /// ids 1, 2 and 3, spare part rows 1 (Current true) and 2 (Current false), and isCurrent set to
    /// true, id 2 is removed and 1 and 3 remain. Id 3 stays because it has no spare part row.
    /// </summary>
    public async Task<List<ViewCatCatalogBaseObject>> GetAllBaseFiltered(string cmmKeyword, bool? isCurrent)
    {
        var filteredData = await GetAllBase(cmmKeyword);
        if (isCurrent.HasValue)
        {
            var idsNoEnabled = new List<int>();
            var catalogSpareparts = _context.Set<CatCatalogSparepart>();
            // Only active spare part rows of this tenant whose Current differs from isCurrent mark
            // an id for removal.
            var query = from catalogSparepart in catalogSpareparts
                        join ids in filteredData.Select(x => x.Id) on catalogSparepart.Id equals ids
                        where (catalogSparepart.Current != isCurrent
                           && catalogSparepart.Eid == _global.Eid
                           && catalogSparepart.Active)
                        select catalogSparepart.Id;

            idsNoEnabled.AddRange(query);

            // ExceptBy compares by Id and returns distinct keys, so repeated ids in the listing
            // collapse to their first item.
            filteredData = filteredData.ExceptBy(idsNoEnabled.Select(b => b), a => a.Id).ToList();
        }
        return filteredData;
    }
}
