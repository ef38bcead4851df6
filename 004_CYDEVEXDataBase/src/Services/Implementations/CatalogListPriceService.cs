/*
 * Reads and writes catalog list price records, always limited to rows whose Eid matches the
 * current `_global.Eid`. Each read comes in three shapes: the entity, a full view and a base view,
 * each mapped to its own object type. Single-id reads go through the base class filtered helpers
 * and throw a NotFound ApiException when no active row matches. Set reads join the given id list
 * against the context set and map the results with AutoMapper. Writes are passed to the base class
 * bulk helpers, and the single-item methods wrap their input in a one-element list.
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

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Represents a service for managing CatalogListPrice entities.
/// </summary>
public class CatalogListPriceService : BaseRepository<CatCatalogListPrice, ViewCatCatalogListPrice, ViewCatCatalogListPriceBase, CYDEVEXContext>
{
    private readonly ILogger<CatalogListPriceService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public CatalogListPriceService(ILogger<CatalogListPriceService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        // Each dependency is required, so a null argument fails here rather than at first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Matches on id, Eid and Active together, so an inactive row or another Eid's row gives the
    /// same NotFound as a missing id. Update relies on this as its existence check.
    /// </summary>
    public async Task<CatCatalogListPriceObject> GetById(int id)
    {
        var catalogListPrice = await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);

        return catalogListPrice.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatCatalogListPriceObject> GetFullById(int id)
    {
        var catalogListPrice = await GetViewFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);

        return catalogListPrice.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatCatalogListPriceBaseObject> GetBaseById(int id)
    {
        var catalogListPrice = await GetViewBaseFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);

        return catalogListPrice.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The inner join drops ids that have no active row for this Eid, without raising an error. An
    /// empty list gives an empty result. A repeated id yields the row once per occurrence, because
    /// each matching id produces its own join pair.
    /// </summary>
    public Task<List<CatCatalogListPriceObject>> GetSetByIds(List<int> ids)
    {
        var catalogListPrice = _context.Set<CatCatalogListPrice>()
            .Join(ids, catalogListPrice => catalogListPrice.Id, idsObject => idsObject,
                (catalogListPrice, idsObject) => new { catalogListPrice, idsObject })
            .Where(x => x.catalogListPrice.Eid == _global.Eid &&
                        x.catalogListPrice.Active)
            .Select(x => x.catalogListPrice);

        // The query runs synchronously while the mapper enumerates it, and Task.FromResult only
        // wraps the finished list.
        return Task.FromResult(_mapper.Map<List<CatCatalogListPriceObject>>(catalogListPrice));
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, but run over the full view set.
    /// </summary>
    public Task<List<ViewCatCatalogListPriceObject>> GetFullSetByIds(List<int> ids)
    {
        var catalogListPrice = _context.Set<ViewCatCatalogListPrice>()
            .Join(ids, catalogListPrice => catalogListPrice.Id, idsObject => idsObject,
                (catalogListPrice, idsObject) => new { catalogListPrice, idsObject })
            .Where(x => x.catalogListPrice.Eid == _global.Eid &&
                        x.catalogListPrice.Active)
            .Select(x => x.catalogListPrice);

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogListPriceObject>>(catalogListPrice));
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, but run over the base view set.
    /// </summary>
    public Task<List<ViewCatCatalogListPriceBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var catalogListPrice = _context.Set<ViewCatCatalogListPriceBase>()
            .Join(ids, catalogListPrice => catalogListPrice.Id, idsObject => idsObject,
                (catalogListPrice, idsObject) => new { catalogListPrice, idsObject })
            .Where(x => x.catalogListPrice.Eid == _global.Eid &&
                        x.catalogListPrice.Active)
            .Select(x => x.catalogListPrice);

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogListPriceBaseObject>>(catalogListPrice));
    }

    public async Task<List<CatCatalogListPriceObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments are passed in the base method's order (spName, foreignValue, keyword),
        // which differs from this method's parameter order.
        var data = await GetAllData<CatCatalogListPrice>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<CatCatalogListPriceObject>>(data);
    }
    public async Task<List<ViewCatCatalogListPriceObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewCatCatalogListPrice>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatCatalogListPriceObject>>(data);
    }
    public async Task<List<ViewCatCatalogListPriceBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewCatCatalogListPriceBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatCatalogListPriceBaseObject>>(data);
    }

    public async Task<CatCatalogListPriceObject> Insert(CatCatalogListPriceObject input)
    {
        // A one-element list sent through the bulk path. An empty result becomes a BadRequest
        // ApiException.
        var result = await BulkInsert([input]);

        return result.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<CatCatalogListPriceObject>> BulkInsert(List<CatCatalogListPriceObject> input)
    {
        List<CatCatalogListPriceObject> result;

        // The type argument selects the generic base overload, not this method. Its result is
        // mapped back to object form.
        result = _mapper.Map<List<CatCatalogListPriceObject>>(await BulkInsert<CatCatalogListPriceObject>(input));

        return result;
    }

    public async Task Update(CatCatalogListPriceObject input)
    {
        // The returned value is discarded. The call only serves to throw NotFound before any write
        // when the row is missing, inactive or belongs to another Eid.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CatCatalogListPriceObject> input)
    {
        // Unlike Update, no item is checked for existence first.
        await BulkUpdate<CatCatalogListPriceObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Existence and tenant check like Update, but inactive entries are found as well, so a
        // switched-off entry can be switched back on by this method.
        var existingEntity = (await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        // The looked-up entity's id is passed to the base Active helper along with the requested
        // flag.
        await Active(existingEntity.Id, active);
    }
}
