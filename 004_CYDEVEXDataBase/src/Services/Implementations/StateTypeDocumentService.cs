/*
 * Reads and writes state-type-document records, with lookups limited to the Eid held in `_global`.
 * Single lookups by id or code come in three shapes (entity object, full view, base view). Each
 * filters on Eid and Active and throws NotFound when nothing matches. Set lookups join the entity
 * or view set against a caller's id list and map the query with AutoMapper. Inserts and updates go
 * through the bulk methods, which delegate to the base repository, and activation changes go
 * through the base `Active` call after a lookup that ignores the Active flag.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Utility;
using AutoMapper;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service StateTypeDocument  
/// </summary>
  public class StateTypeDocumentService : BaseRepository<DocStateTypeDocument, ViewDocStateTypeDocument, ViewDocStateTypeDocumentBase, CYDEVEXContext>
{
    private readonly ILogger<StateTypeDocumentService> _logger;
    /// <summary>
    /// Used directly by the set-by-ids methods, which build their queries on this context rather
    /// than through the base repository helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that the lookup filters in this class compare against, so results stay
    /// within the current Eid.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these null checks run; a null
    /// logger, context, global or mapper then throws ArgumentNullException here.
    /// </summary>
    public StateTypeDocumentService(ILogger<StateTypeDocumentService> logger, CYDEVEXContext context, Global global,IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

     /// <summary>
    /// Obtiene la stateTypeDocument por su identificador único.
    /// </summary>
    public async Task<DocStateTypeDocumentObject> GetById(int id)
    {
        // Id 5 belonging to another Eid, or present but inactive, gives an empty result, so the
        // caller gets NotFound rather than null.
        var stateTypeDocuments = await GetFilteredAsync(x => (x.Id == id)&&
            x.Eid == _global.Eid &&
            x.Active);
        return stateTypeDocuments.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocStateTypeDocumentObject> GetFullById(int id)
    {
        // Same filter as GetById, but run against the full view through the base helper, so the
        // returned object carries the view's fields.
        var stateTypeDocuments = await GetViewFilteredAsync(x => (x.Id == id)&&
            x.Eid == _global.Eid &&
            x.Active);
        return stateTypeDocuments.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewDocStateTypeDocumentBaseObject> GetBaseById(int id)
    {
        // Same filter again, against the base view.
        var stateTypeDocuments = await GetViewBaseFilteredAsync(x => (x.Id == id)&&
            x.Eid == _global.Eid &&
            x.Active);
        return stateTypeDocuments.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

      public Task<List<DocStateTypeDocumentObject>> GetSetByIds(List<int> ids)
      {
        // The inner join yields one row per matching id, so ids [3, 3] return record 3 twice,
        // unknown ids are silently skipped and an empty list gives an empty result. The Eid and
        // Active filter then drops rows outside the current Eid or inactive ones.
        var query = _context.Set<DocStateTypeDocument>().Join(ids, stateTypeDocument => stateTypeDocument.Id, id => id, (stateTypeDocument, idsObject) => new { stateTypeDocument, idsObject }).Where(h => h.stateTypeDocument.Eid == _global.Eid &&
            h.stateTypeDocument.Active).Select(h => h.stateTypeDocument);
        // Mapping the query enumerates it here, synchronously, so the Task returned below is
        // already completed.
        var objects = _mapper.Map<List<DocStateTypeDocumentObject>>(query);
        return Task.FromResult(objects);
      }
      public Task<List<ViewDocStateTypeDocumentObject>> GetFullSetByIds(List<int> ids)
      {
        // Same join and filter as GetSetByIds, over the full view set.
        var query = _context.Set<ViewDocStateTypeDocument>().Join(ids, stateTypeDocument => stateTypeDocument.Id, id => id, (stateTypeDocument, idsObject) => new { stateTypeDocument, idsObject }).Where(h => h.stateTypeDocument.Eid == _global.Eid &&
            h.stateTypeDocument.Active).Select(h => h.stateTypeDocument);
        var objects = _mapper.Map<List<ViewDocStateTypeDocumentObject>>(query);
        return Task.FromResult(objects);
      }
      public Task<List<ViewDocStateTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
      {
        // Same join and filter, over the base view set.
        var query = _context.Set<ViewDocStateTypeDocumentBase>().Join(ids, stateTypeDocument => stateTypeDocument.Id, id => id, (stateTypeDocument, idsObject) => new { stateTypeDocument, idsObject }).Where(h => h.stateTypeDocument.Eid == _global.Eid &&
            h.stateTypeDocument.Active).Select(h => h.stateTypeDocument);
        var objects = _mapper.Map<List<ViewDocStateTypeDocumentBaseObject>>(query);
        return Task.FromResult(objects);
      }

    /// <summary>
    /// Obtiene un stateTypeDocument por su código.
    /// </summary>
    public async Task<DocStateTypeDocumentObject> GetByCode(string code)
    {
        // If several active rows of the current Eid share the code, FirstOrDefault returns one of
        // them; no ordering is applied.
        var stateTypeDocuments = await GetFilteredAsync(x => (x.StateTypeDocumentCode == code)&&
            x.Eid == _global.Eid &&
            x.Active);
        return stateTypeDocuments.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocStateTypeDocumentObject> GetFullByCode(string code)
    {
        // Code lookup against the full view, with the same Eid and Active filter and NotFound on
        // no match.
        var stateTypeDocuments = await GetViewFilteredAsync(x => (x.StateTypeDocumentCode == code)&&
            x.Eid == _global.Eid &&
            x.Active);
        return stateTypeDocuments.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewDocStateTypeDocumentBaseObject> GetBaseByCode(string code)
    {
        // Code lookup against the base view, with the same filter.
        var stateTypeDocuments = await GetViewBaseFilteredAsync(x => (x.StateTypeDocumentCode == code)&&
            x.Eid == _global.Eid &&
            x.Active);
        return stateTypeDocuments.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Obtiene un listado de stateTypeDocument o el store procedure.
    /// </summary>
    public async Task<List<DocStateTypeDocumentObject>> GetAll(string cmmKeyword,string? spName=null,int? foreignValue=null)
    {
        // Arguments are passed on in a different order from this method's parameters (spName,
        // foreignValue, then cmmKeyword). spName and foreignValue stay null when the caller omits
        // them.
        var stateTypeDocuments  = await GetAllData<DocStateTypeDocument>(spName,foreignValue,cmmKeyword);
        return _mapper.Map<List<DocStateTypeDocumentObject>>(stateTypeDocuments);
    }

    public async Task<List<ViewDocStateTypeDocumentObject>> GetAllFull(string cmmKeyword,string? spName=null,int? foreignValue=null)
    {
        // Same call for the full view type, mapped to its object list.
        var stateTypeDocuments  = await GetAllData<ViewDocStateTypeDocument>(spName,foreignValue,cmmKeyword);
        return _mapper.Map<List<ViewDocStateTypeDocumentObject>>(stateTypeDocuments);
    }
    public async Task<List<ViewDocStateTypeDocumentBaseObject>> GetAllBase(string cmmKeyword,string? spName=null,int? foreignValue=null)
    {
        // Same call for the base view type.
        var stateTypeDocuments  = await GetAllData<ViewDocStateTypeDocumentBase>(spName,foreignValue,cmmKeyword);
        return _mapper.Map<List<ViewDocStateTypeDocumentBaseObject>>(stateTypeDocuments);
    }

    /// <summary>
    /// Inserta un stateTypeDocument en la base de datos.
    /// </summary>
    public async Task<DocStateTypeDocumentObject> Insert(DocStateTypeDocumentObject input)
    {
        // Wraps the single input in a one-element list. If the bulk insert returns nothing,
        // BadRequest is thrown instead of returning null.
        var created = await BulkInsert([input]);
        return created.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserta varios stateTypeDocuments en la base de datos.
    /// </summary>
    public async Task<List<DocStateTypeDocumentObject>> BulkInsert(List<DocStateTypeDocumentObject> input) 
    {

       // The base prefix selects the repository's version rather than this method of the same
       // name. The entities it returns are mapped back so callers get objects.
       var entities= await base.BulkInsert(input);
       var objects = _mapper.Map<List<DocStateTypeDocumentObject>>(entities);
       return objects;
    }

    /// <summary>
    /// Actualiza el stateTypeDocument en base de datos.
    /// </summary>
    public async Task Update(DocStateTypeDocumentObject input)
    {
        // The result is discarded; the call only makes a missing, inactive or other-Eid id throw
        // NotFound before any write happens.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Actualiza varios stateTypeDocuments en la base de datos.
    /// </summary>
    public async Task BulkUpdate(List<DocStateTypeDocumentObject> input)
    {
        // Unlike Update, no existence check is made here; the inputs go straight to the base
        // repository.
        await base.BulkUpdate(input);
    }

    /// <summary>
    /// Actualiza el stateTypeDocument en base de datos.
    /// </summary>
    public async Task SetActiveById(int id,bool active)
    {
        // The lookup matches active and inactive rows of the current Eid, so an inactive id can be
        // reactivated. A missing or foreign id throws NotFound.
        var stateTypeDocument=(await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the row that was found, so only a record of the current Eid is changed.
        await Active(stateTypeDocument.Id, active);
    }

    /// <summary>
    /// Actualiza el stateTypeDocument en base de datos.
    /// </summary>
    public async Task SetActiveByCode(string code,bool active)
    {
        // The lookup matches active and inactive rows of the current Eid, so an inactive code can
        // also be reactivated.
        var stateTypeDocument=(await GetFilteredAsync(x => x.StateTypeDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The code is resolved to a single row's id first. If several rows share the code, only
        // that one row's flag changes.
        await Active(stateTypeDocument.Id, active);
    }

}
