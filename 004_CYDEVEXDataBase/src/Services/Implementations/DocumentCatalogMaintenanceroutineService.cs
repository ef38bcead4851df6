/*
 * Reads and writes one tenant-scoped record type in three shapes: the table entity, a full view
 * and a base view. Every read filters on the requested id, the current tenant's Eid from Global
 * and the Active flag, and AutoMapper turns the rows into transfer objects. Single lookups throw
 * NotFound instead of returning null. The set lookups join the table with the caller's id list.
 * Writes go through the base repository's bulk methods, and the single-item Insert and Update wrap
 * their input in a one-element list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentCatalogMaintenanceroutineService : BaseRepository<
    DocDocumentCatalogMaintenanceroutine,
    ViewDocDocumentCatalogMaintenanceroutine,
    ViewDocDocumentCatalogMaintenanceroutineBase,
    CYDEVEXContext>
{
    private readonly ILogger<DocumentCatalogMaintenanceroutineService> _logger;
    /// <summary>
    /// Kept next to the base class's copy so the id-set queries can reach the raw sets directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the current tenant's Eid for each filter in this class.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DocumentCatalogMaintenanceroutineService(
        ILogger<DocumentCatalogMaintenanceroutineService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// The nullable return type never yields null here. An id that is missing, belongs to another
    /// tenant or is inactive throws NotFound.
    /// </summary>
    public async Task<DocDocumentCatalogMaintenanceroutineObject?> GetById(int id)
    {
        var entries = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return entries.FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocDocumentCatalogMaintenanceroutineObject?> GetFullById(int id)
    {
        var entries = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return entries.FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocDocumentCatalogMaintenanceroutineBaseObject?> GetBaseById(int id)
    {
        var entries = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return entries.FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Missing, inactive or other-tenant ids are dropped silently rather than raising NotFound, and
    /// an empty list gives an empty result. Because the join emits one row per matching pair,
    /// duplicates repeat: ids [5, 5] with active entry 5 return two objects.
    /// </summary>
    public Task<List<DocDocumentCatalogMaintenanceroutineObject>> GetSetByIds(List<int> ids)
    {
        var registries = _context.Set<DocDocumentCatalogMaintenanceroutine>().Join(ids, documentCatalogMaintenanceroutine => documentCatalogMaintenanceroutine.Id, idsObject => idsObject,
            (documentCatalogMaintenanceroutine, idsObject) => new
            {
                documentCatalogMaintenanceroutine = documentCatalogMaintenanceroutine,
                idsObject = idsObject
            }).Where(joined => joined.documentCatalogMaintenanceroutine.Eid == _global.Eid && joined.documentCatalogMaintenanceroutine.Active).Select(joined => joined.documentCatalogMaintenanceroutine);
        
        // The query only runs when the mapper enumerates it while building the list, so the work
        // happens synchronously before Task.FromResult wraps an already finished result.
        return Task.FromResult(_mapper.Map<List<DocDocumentCatalogMaintenanceroutineObject>>(registries));
    }
    
    /// <summary>
    /// Same join-and-filter as GetSetByIds, applied to the full view.
    /// </summary>
    public Task<List<ViewDocDocumentCatalogMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
    {
        var registries = _context.Set<ViewDocDocumentCatalogMaintenanceroutine>().Join(ids, documentCatalogMaintenanceroutine => documentCatalogMaintenanceroutine.Id, idsObject => idsObject,
            (documentCatalogMaintenanceroutine, idsObject) => new
            {
                documentCatalogMaintenanceroutine = documentCatalogMaintenanceroutine,
                idsObject = idsObject
            }).Where(joined => joined.documentCatalogMaintenanceroutine.Eid == _global.Eid && joined.documentCatalogMaintenanceroutine.Active).Select(joined => joined.documentCatalogMaintenanceroutine);
        
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentCatalogMaintenanceroutineObject>>(registries));
    }
    
    /// <summary>
    /// Same join-and-filter as GetSetByIds, applied to the base view.
    /// </summary>
    public Task<List<ViewDocDocumentCatalogMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var registries = _context.Set<ViewDocDocumentCatalogMaintenanceroutineBase>().Join(ids, documentCatalogMaintenanceroutine => documentCatalogMaintenanceroutine.Id, idsObject => idsObject,
            (documentCatalogMaintenanceroutine, idsObject) => new
            {
                documentCatalogMaintenanceroutine = documentCatalogMaintenanceroutine,
                idsObject = idsObject
            }).Where(joined => joined.documentCatalogMaintenanceroutine.Eid == _global.Eid && joined.documentCatalogMaintenanceroutine.Active).Select(joined => joined.documentCatalogMaintenanceroutine);
        
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentCatalogMaintenanceroutineBaseObject>>(registries));
    }
    
    public async Task<List<DocDocumentCatalogMaintenanceroutineObject>> GetAll(string? cmmKeyword, 
    string? spName = null, int? foreignValue = null)
    {
        // The base call takes spName, foreignValue and cmmKeyword in a different order from this
        // method's parameters, so keep the positions aligned when editing.
        return _mapper.Map<List<DocDocumentCatalogMaintenanceroutineObject>>(await GetAllData<DocDocumentCatalogMaintenanceroutine>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentCatalogMaintenanceroutineObject>> GetAllFull(string? cmmKeyword, 
    string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentCatalogMaintenanceroutineObject>>(await GetAllData<ViewDocDocumentCatalogMaintenanceroutine>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentCatalogMaintenanceroutineBaseObject>> GetAllBase(string? cmmKeyword, 
    string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentCatalogMaintenanceroutineBaseObject>>(await GetAllData<ViewDocDocumentCatalogMaintenanceroutineBase>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// The collection expression resolves to this class's list overload of BulkInsert, so the
    /// result comes back already mapped.
    /// </summary>
    public async Task<DocDocumentCatalogMaintenanceroutineObject?> Insert(DocDocumentCatalogMaintenanceroutineObject input)
    {
        var registries = await BulkInsert([input]);
        // An empty result from the bulk insert is reported as BadRequest.
        return registries.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocDocumentCatalogMaintenanceroutineObject>?> BulkInsert(
        List<DocDocumentCatalogMaintenanceroutineObject> input)
    {
        // Delegates to the base class's generic BulkInsert, then maps the returned list back into
        // the same object type.
        return _mapper.Map<List<DocDocumentCatalogMaintenanceroutineObject>>(await BulkInsert<DocDocumentCatalogMaintenanceroutineObject>(input));
    }

    public async Task Update(DocDocumentCatalogMaintenanceroutineObject input)
    {
        // Runs only for its throw. Missing, other-tenant or inactive entries raise NotFound before
        // anything is written, so an inactive entry cannot be updated here until SetActiveById
        // reactivates it.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Unlike Update, runs no existence or tenant lookup before handing the list to the base class.
    /// </summary>
    public async Task BulkUpdate(List<DocDocumentCatalogMaintenanceroutineObject> input)
    {
        await BulkUpdate<DocDocumentCatalogMaintenanceroutineObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Looking the entry up first limits the switch to entries of the current tenant, active or
        // not, so an entry that is already inactive can be reactivated through this method; other
        // ids give NotFound here.
        var documentCatalogMaintenanceroutine = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the entry that was found, which matched the requested id in the lookup
        // above.
        await Active(documentCatalogMaintenanceroutine.Id, active);
    }
}
