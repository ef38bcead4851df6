using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Provides methods for managing event catalog.
/// </summary>
public class EventCatalogService(ILogger<EventCatalogService> logger, CYDEVEXContext context, Global global, IMapper mapper) 
    : BaseRepository<DisEventCatalog, ViewDisEventCatalog, ViewDisEventCatalogBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is checked here so a missing registration fails at construction instead of
    /// on first use.
    /// </summary>
    private readonly ILogger<EventCatalogService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Retrieves a Event Catalog entity with the specified ID.
    /// </summary>
    /// <param name="id">The ID of the event catalog.</param>
    /// <returns>The dis event catalog object.</returns>
    public async Task<DisEventCatalogObject> GetById(int id)
    {
        // Every single-id lookup filters on the current tenant's Eid and Active, so an existing id
        // belonging to another tenant or switched off returns 404 just like an unknown id.
        var entries = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entries.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a Event Catalog entity with the specified ID.
    /// </summary>
    /// <param name="id">The ID of the event catalog.</param>
    /// <returns>The event catalog object.</returns>
    public async Task<ViewDisEventCatalogObject> GetFullById(int id)
    {
        var entries = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entries.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a Event Catalog entity with the specified ID.
    /// </summary>
    /// <param name="id">The ID of the event catalog.</param>
    /// <returns>The event catalog object.</returns>
    public async Task<ViewDisEventCatalogBaseObject> GetBaseById(int id)
    {
        var entries = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entries.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a list of Event Catalought entities with the specified IDs.
    /// </summary>
    /// <param name="ids">The set of IDs to filter the event catalog entities.</param>
    /// <returns>A list of dsi event catalog objects.</returns>
    public Task<List<DisEventCatalogObject>> GetSetByIds(List<int> ids)
    {
        // Joining on the caller's id list means unknown, inactive or other-tenant ids are silently
        // dropped; the result can be shorter than the input and no 404 is thrown. An empty list
        // yields an empty result.
        var entries = _context.Set<DisEventCatalog>()
            .Join(ids, eventCatalog => eventCatalog.Id, idsObject => idsObject, (eventCatalog, idsObject) => new { eventCatalog, idsObject })
            .Where(h => h.eventCatalog.Eid == _global.Eid && h.eventCatalog.Active)
            .Select(h => h.eventCatalog);
        // The query is enumerated synchronously here while AutoMapper maps it, so the work happens
        // before Task.FromResult wraps the already finished list.
        var eventCatalog = _mapper.Map<List<DisEventCatalogObject>>(entries);
        return Task.FromResult(eventCatalog);
    }

    /// <summary>
    /// Retrieves a list of Event Catalog entities with the specified IDs.
    /// </summary>
    /// <param name="ids">The set of IDs to filter the event catalog entities.</param>
    /// <returns>A list of event catalog objects.</returns>
    public Task<List<ViewDisEventCatalogObject>> GetFullSetByIds(List<int> ids)
    {
        // Same shape as GetSetByIds but reads the ViewDisEventCatalog set, so unknown, inactive or
        // other-tenant ids are dropped rather than reported.
        var entries = _context.Set<ViewDisEventCatalog>()
            .Join(ids, eventCatalog => eventCatalog.Id, idsObject => idsObject, (eventCatalog, idsObject) => new { eventCatalog, idsObject })
            .Where(h => h.eventCatalog.Eid == _global.Eid && h.eventCatalog.Active)
            .Select(h => h.eventCatalog);
        var eventCatalog = _mapper.Map<List<ViewDisEventCatalogObject>>(entries);
        return Task.FromResult(eventCatalog);
    }

    /// <summary>
    /// Retrieves a list of Event Catalog entities with the specified IDs.
    /// </summary>
    /// <param name="ids">The set of IDs to filter the event catalog entities.</param>
    /// <returns>A list of base event catalog objects.</returns>
    public Task<List<ViewDisEventCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same shape as GetSetByIds but reads the ViewDisEventCatalogBase set; missing ids are
        // dropped, not reported.
        var entries = _context.Set<ViewDisEventCatalogBase>()
            .Join(ids, eventCatalog => eventCatalog.Id, idsObject => idsObject, (eventCatalog, idsObject) => new { eventCatalog, idsObject })
            .Where(h => h.eventCatalog.Eid == _global.Eid && h.eventCatalog.Active)
            .Select(h => h.eventCatalog);
        var eventCatalog = _mapper.Map<List<ViewDisEventCatalogBaseObject>>(entries);
        return Task.FromResult(eventCatalog);
    }

    /// <summary>
    /// Retrieves all Event Catalog entities.
    /// </summary>
    /// <param name="cmmKeyword">Filter by known identifiers. [Id | Code | Name]</param>
    /// <param name="spName">Name of the general view: [ViewEventCatalog_SP"]</param>
    /// <param name="foreignValue">Relation to items of a known well. [GetWellById/"WellValue_SP"]</param>
    /// <returns>A list of dsi event catalog objects.</returns>
    public async Task<List<DisEventCatalogObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Argument order differs from this method's signature: the base call takes spName and
        // foreignValue before the keyword.
        var eventCatalog = await GetAllData<DisEventCatalog>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DisEventCatalogObject>>(eventCatalog);
    }

    /// <summary>
    /// Retrieves all Event Catalog entities.
    /// </summary>
    /// <param name="cmmKeyword">Filter by known identifiers. [Id | Code | Name]</param>
    /// <param name="spName">Name of the general view: [ViewEventCatalog_SP"]</param>
    /// <param name="foreignValue">Relation to items of a known well. [GetWellById/"WellValue_SP"]</param>
    /// <returns>A list of event catalog objects.</returns>
    public async Task<List<ViewDisEventCatalogObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var eventCatalog = await GetAllData<ViewDisEventCatalog>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDisEventCatalogObject>>(eventCatalog);
    }

    /// <summary>
    /// Retrieves all Event Catalog entities.
    /// </summary>
    /// <param name="cmmKeyword">Filter by known identifiers. [Id | Code | Name]</param>
    /// <param name="spName">Name of the general view: [ViewEventCatalog_SP"]</param>
    /// <param name="foreignValue">Relation to items of a known well. [GetWellById/"WellValue_SP"]</param>
    /// <returns>A list of base event catalog objects.</returns>
    public async Task<List<ViewDisEventCatalogBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var eventCatalog = await GetAllData<ViewDisEventCatalogBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDisEventCatalogBaseObject>>(eventCatalog);
    }

    /// <summary>
    /// Creates a new event catalog entity.
    /// </summary>
    /// <returns>The eventCatalog object.</returns>
    public async Task<DisEventCatalogObject> Insert(
        DisEventCatalogObject input)
    {
        // The single entry is wrapped in a one-item list and sent through the bulk path; an empty
        // result from it is reported as 400 rather than 404.
        var entity = await BulkInsert([input]);
        return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Insert multiple event catalog entities.
    /// </summary>
    /// <returns>A list of the event catalog objects.</returns>
    public async Task<List<DisEventCatalogObject>> BulkInsert(
        List<DisEventCatalogObject> input)
    {
        // The generic base overload is named explicitly to avoid recursing into this method, which
        // has the same name and parameter type.
        var inputMapped = await BulkInsert<DisEventCatalogObject>(input);

        return _mapper.Map<List<DisEventCatalogObject>>(inputMapped);
    }

    /// <summary>
    /// Updates a event catalog.
    /// </summary>
    /// <param name="input">The event catalog to update.</param>
    public async Task Update(
       DisEventCatalogObject input)
    {
        // Looking the entry up first turns an update of a missing, inactive or other-tenant id
        // into a 404 instead of passing it to the bulk update.
        _ = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Updates multiple event catalog objects.
    /// </summary>
    /// <param name="input">The list event catalog to update.</param>
    public async Task BulkUpdate(
        List<DisEventCatalogObject> input)
    {
        // Unlike Update, this path does no per-id existence or tenant check before handing the
        // list to the base bulk update.
        await BulkUpdate<DisEventCatalogObject>(input);
    }

    /// <summary>
    /// Sets the active status of a specific event catalog entity.
    /// </summary>
    /// <param name="id">The unique identifier of the event catalog.</param>
    /// <param name="active">The active status to set.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is limited to the current tenant's entries but ignores Active, so an entry
        // that is already inactive can be found here to be switched back on.
        var entries = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var eventCatalog = entries.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(eventCatalog.Id, active);
    }
}
