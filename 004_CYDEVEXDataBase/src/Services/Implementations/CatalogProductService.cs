using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations
{
/// <summary>
/// Class CatalogProductService.
/// </summary>
public class CatalogProductService : BaseRepository<ViewCatCatalogProductFull, ViewCatCatalogProduct, ViewCatCatalogProductBase, CYDEVEXContext>
{
    /// <summary>
    /// The logger
    /// </summary>
    private readonly ILogger<CatalogProductService> _logger;
    /// <summary>
    /// The context
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// The global
    /// </summary>
    private readonly Global _global;
    /// <summary>
    /// The mapper
    /// </summary>
    private readonly IMapper _mapper;

    /// <summary>
    /// Initializes a new instance of the <see cref="CatalogProductService" /> class.
    /// </summary>
    /// <param name="logger">The logger.</param>
    /// <param name="context">The context.</param>
    /// <param name="global">The global.</param>
    /// <param name="mapper">The mapper.</param>
    public CatalogProductService(ILogger<CatalogProductService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base
    (context, global)
    {
        // Each dependency is required; a null one fails construction immediately instead of at
        // first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Gets the by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>Task&lt;ViewCatCatalogProductFullObject&gt;.</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
    public async Task<ViewCatCatalogProductFullObject> GetById(int id)
    {
        // Tenant and Active conditions are part of the filter, so a product of another tenant or
        // an inactive one is reported as not found rather than forbidden.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Gets the full by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>Task&lt;ViewCatCatalogProductObject&gt;.</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
    public async Task<ViewCatCatalogProductObject> GetFullById(int id)
    {
        // Same tenant and Active filter as GetById, applied to the ViewCatCatalogProduct view
        // returned by GetViewFilteredAsync.
        var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Gets the base by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>Task&lt;ViewCatCatalogProductBaseObject&gt;.</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
    public async Task<ViewCatCatalogProductBaseObject> GetBaseById(int id)
    {
        // Same tenant and Active filter as GetById, applied to the base view returned by
        // GetViewBaseFilteredAsync.
        var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Gets the set by ids.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductFullObject&gt;&gt;.</returns>
    public Task<List<ViewCatCatalogProductFullObject>> GetSetByIds(List<int> ids)
    {
        // The in-memory id list is joined against the view, so duplicate ids in the list yield the
        // same product more than once, and ids that are missing, inactive or belong to another
        // tenant are silently dropped rather than raising 404. An empty list returns an empty
        // list.
        var response = _context
            .Set<ViewCatCatalogProductFull>()
            .Join(ids, catalogProduct => catalogProduct.Id, idsObject => idsObject, (catalogProduct, idsObject) => new
            {
                catalogProduct, idsObject
            })
            .Where(x => x.catalogProduct.Eid == _global.Eid && x.catalogProduct.Active)
            .Select(x => x.catalogProduct)
            .ToList();

        // The query runs synchronously through ToList; the result is only wrapped in a completed
        // task, so callers awaiting this method block the thread for the whole database round
        // trip.
        return Task.FromResult(_mapper.Map<List<ViewCatCatalogProductFullObject>>(response));
    }

    /// <summary>
    /// Gets the full set by ids.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductObject&gt;&gt;.</returns>
    public Task<List<ViewCatCatalogProductObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, but over the ViewCatCatalogProduct view; duplicate
        // ids repeat rows and unknown ids are dropped.
        var response = _context
            .Set<ViewCatCatalogProduct>()
            .Join(ids, catalogProduct => catalogProduct.Id, idsObject => idsObject, (catalogProduct, idsObject) => new
            {
                catalogProduct, idsObject
            })
            .Where(x => x.catalogProduct.Eid == _global.Eid && x.catalogProduct.Active)
            .Select(x => x.catalogProduct)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogProductObject>>(response));
    }

    /// <summary>
    /// Gets the base set by ids.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductBaseObject&gt;&gt;.</returns>
    public Task<List<ViewCatCatalogProductBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter over the ViewCatCatalogProductBase view; duplicate ids repeat rows
        // and unknown ids are dropped.
        var response = _context
            .Set<ViewCatCatalogProductBase>()
            .Join(ids, catalogProduct => catalogProduct.Id, idsObject => idsObject, (catalogProduct, idsObject) => new
            {
                catalogProduct, idsObject
            })
            .Where(x => x.catalogProduct.Eid == _global.Eid && x.catalogProduct.Active)
            .Select(x => x.catalogProduct)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewCatCatalogProductBaseObject>>(response));
    }

    /// <summary>
    /// Gets all.
    /// </summary>
    /// <param name="cmmKeyword">The keyword.</param>
    /// <param name="spName">Name of the sp.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductFullObject&gt;&gt;.</returns>
    public async Task<List<ViewCatCatalogProductFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Which rows come back, and whether tenant and Active filters apply, depends on GetAllData
        // and the stored procedure named by spName; this method only maps the result.
        var response = await GetAllData<ViewCatCatalogProductFull>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatCatalogProductFullObject>>(response);
    }

    /// <summary>
    /// Gets all full.
    /// </summary>
    /// <param name="cmmKeyword">The keyword.</param>
    /// <param name="spName">Name of the sp.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductObject&gt;&gt;.</returns>
    public async Task<List<ViewCatCatalogProductObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewCatCatalogProduct>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatCatalogProductObject>>(response);
    }

    /// <summary>
    /// Gets all base.
    /// </summary>
    /// <param name="cmmKeyword">The keyword.</param>
    /// <param name="spName">Name of the sp.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductBaseObject&gt;&gt;.</returns>
    public async Task<List<ViewCatCatalogProductBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewCatCatalogProductBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatCatalogProductBaseObject>>(response);
    }

    /// <summary>
    /// Inserts the specified input.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns>Task&lt;ViewCatCatalogProductFullObject&gt;.</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">400</exception>
    public async Task<ViewCatCatalogProductFullObject> Insert(ViewCatCatalogProductFullObject input)
    {
        // Single insert goes through the bulk path with a one-item list; an empty result from it
        // is reported as 400.
        var response = (await BulkInsert(new List<ViewCatCatalogProductFullObject> { input })).FirstOrDefault();

        return response ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Bulks the insert.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns>Task&lt;List&lt;ViewCatCatalogProductFullObject&gt;&gt;.</returns>
    public async Task<List<ViewCatCatalogProductFullObject>> BulkInsert(List<ViewCatCatalogProductFullObject> input)
    {
        // The generic base BulkInsert returns its own type, which is mapped back to the full
        // object list; the result order follows whatever the base method returns.
        List<ViewCatCatalogProductFullObject> response = _mapper.Map<List<ViewCatCatalogProductFullObject>>(await BulkInsert<ViewCatCatalogProductFullObject>(input));
        return response;
    }

    /// <summary>
    /// Updates the specified input.
    /// </summary>
    /// <param name="input">The input.</param>
    public async Task Update(ViewCatCatalogProductFullObject input)
    {
        // Loads the current tenant's active record first so a missing, inactive or other-tenant id
        // throws 404 before any write is attempted.
        await GetById(input.Id);

        // Delegates to the bulk path with a one-item list; the ids in BulkUpdate itself are not
        // checked against tenant or Active here.
        await BulkUpdate(new List<ViewCatCatalogProductFullObject> { input });
    }

    /// <summary>
    /// Bulks the update.
    /// </summary>
    /// <param name="input">The input.</param>
    public async Task BulkUpdate(List<ViewCatCatalogProductFullObject> input)
    {
        await BulkUpdate<ViewCatCatalogProductFullObject>(input);
    }

    /// <summary>
    /// Sets the active state by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="active">The active state.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // Unlike Update's guard, any record of the current tenant can be switched, active or not,
        // so an inactive product can be reactivated through this method because the lookup does
        // not filter on Active.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
}
}
