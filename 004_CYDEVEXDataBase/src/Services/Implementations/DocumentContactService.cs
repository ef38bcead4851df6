/*
 * Reads, inserts, updates and toggles the active flag of document-contact records through a
 * generic base repository, returning mapped API objects. Each lookup is a predicate on id, the
 * current tenant's Eid and usually the Active flag, and a missing match surfaces as an
 * ApiException carrying a status code. Single-item insert and update wrap the input in a
 * one-element list and reuse the bulk paths. Update and SetActiveById first look the record up, so
 * an id outside the tenant fails before anything is written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The repository serves one entity at three detail levels: the table row, the full view and the
/// base view. Every read is scoped to _global.Eid and, except the SetActiveById lookup, to active
/// rows.
/// </summary>
public class DocumentContactService: BaseRepository<DocDocumentContact, ViewDocDocumentContact,ViewDocDocumentContactBase, CYDEVEXContext>
{
    #region CTOR
            
    private readonly ILogger<DocumentContactService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    /// <summary>
    /// Context and global are also handed to the base class, so the fields here and the base share
    /// the same context and tenant state.
    /// </summary>
    public DocumentContactService(ILogger<DocumentContactService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
        
    #endregion
        
    #region Get
            
    public async Task<DocDocumentContactObject> GetById(int id)
    {
        // FirstOrDefault over the filtered result turns "no row" into a 404, which also covers
        // rows that exist but are inactive or belong to another Eid.
        var app = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return app;
    }
    
    public async Task<ViewDocDocumentContactObject> GetFullById(int id)
    {
        var app = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return app;
    }
    
    public async Task<ViewDocDocumentContactBaseObject> GetBaseById(int id)
    {
        var app = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return app;
    }
    
    
    public Task<List<DocDocumentContactObject>> GetSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<DocDocumentContact>();
        // The join against the in-memory id list keeps one result per matching id pair, so an id
        // listed twice yields its row twice and an empty list yields an empty result.
        var queryDocumentContact = dbSet.Join(ids, documentContact => documentContact.Id, idsObject => idsObject, (documentContact, idsObject) => new { documentContact, idsObject }).Where(h => h.documentContact.Eid == _global.Eid && h.documentContact.Active).Select(h => h.documentContact);
        // Mapping the query enumerates it synchronously; Task.FromResult only wraps the finished
        // list, so no database work is awaited here.
        return Task.FromResult(_mapper.Map<List<DocDocumentContactObject>>(queryDocumentContact));
    }
    
    public Task<List<ViewDocDocumentContactObject>> GetFullSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewDocDocumentContact>();
        // Same join and tenant/active filter as GetSetByIds, but run against the full view set.
        var queryDocumentContact = dbSet.Join(ids, documentContact => documentContact.Id, idsObject => idsObject, (documentContact, idsObject) => new { documentContact, idsObject }).Where(h => h.documentContact.Eid == _global.Eid && h.documentContact.Active).Select(h => h.documentContact);
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentContactObject>>(queryDocumentContact));
    }

    public Task<List<ViewDocDocumentContactBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewDocDocumentContactBase>();
        // Same join and tenant/active filter, run against the base view set.
        var queryDocumentContact = dbSet.Join(ids, documentContact => documentContact.Id, idsObject => idsObject, (documentContact, idsObject) => new { documentContact, idsObject }).Where(h => h.documentContact.Eid == _global.Eid && h.documentContact.Active).Select(h => h.documentContact);
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentContactBaseObject>>(queryDocumentContact));
    }
        
    public async Task<List<DocDocumentContactObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The base call receives spName and foreignValue before the keyword, which is the reverse
        // of this method's parameter order.
        return _mapper.Map<List<DocDocumentContactObject>>(await GetAllData<DocDocumentContact>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocDocumentContactObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentContactObject>>(await GetAllData<ViewDocDocumentContact>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocDocumentContactBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentContactBaseObject>>(await GetAllData<ViewDocDocumentContactBase>(spName, foreignValue, cmmKeyword));
    }

    
    #endregion
        
    #region Insert

    public async Task<DocDocumentContactObject> Insert(DocDocumentContactObject input)
    {
        // An empty result from the bulk path is reported as a 400 rather than returning null.
        var data = ((await BulkInsert(new List<DocDocumentContactObject> { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest));
        return data;
    }

    public async Task<List<DocDocumentContactObject>> BulkInsert(List<DocDocumentContactObject> input)
    {
        // Whatever the base insert returns is mapped back to API objects, so callers get the
        // stored state rather than their own input.
        var affectedRows = await base.BulkInsert<DocDocumentContactObject>(input);
        return _mapper.Map<List<DocDocumentContactObject>>(affectedRows);
    }
        
    #endregion
        
    #region Update

    public async Task Update(DocDocumentContactObject input)
    {
        // The returned record is not used; the call only guarantees a 404 for a missing, inactive
        // or other-tenant id before the write runs.
        var documentContact = await GetById(input.Id);
        await BulkUpdate(new List<DocDocumentContactObject>() { input });
    }


    public async Task BulkUpdate(List<DocDocumentContactObject> input)
    {
        // Unlike Update, no per-item existence or tenant check happens before the base bulk
        // update.
        await base.BulkUpdate<DocDocumentContactObject>(input);
    }
        
    #endregion
        
    #region Delete

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup has no active filter, so this path can reactivate a record that has already
        // been switched off; a missing or other-tenant id throws a 404 here.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The id passed on comes from the looked-up row, so it has already been matched against
        // the tenant filter.
        await Active(data.Id, active);
    }

    #endregion
}
