/*
 * Serves document attribute records by id or code, and every lookup written here also requires the
 * row's Eid to equal the one held by the shared Global object. Single lookups use the inherited
 * filtered queries over the table, the full view or the base view, and turn an empty result into a
 * NotFound ApiException. Set lookups join a local id list against the context directly and map the
 * rows with AutoMapper. Writes go to the inherited bulk insert and update, and the single-item
 * calls wrap their item in a one-element list. Update and the status setters look the row up
 * first, so a missing id fails with NotFound before any write.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The two view type arguments are the sources read by the Full and Base methods. The base class
/// receives the same context and Global as the constructor.
/// </summary>
public class DocumentAttributeService : BaseRepository<DocDocumentAttribute, ViewDocDocumentAttribute, ViewDocDocumentAttributeBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentAttributeService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid is part of every lookup by id, code or id list below. The GetAll methods add no such
    /// filter here.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    public DocumentAttributeService(
        ILogger<DocumentAttributeService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        // These checks run only after the base constructor has already received context and
        // global.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Retrieves an entity by its unique identifier.
    /// </summary>
    public async Task<DocDocumentAttributeObject> GetById(int id)
    {
        IEnumerable<DocDocumentAttribute> inputs = await GetFilteredAsync(x => 
            x.Id == id && x.Eid == _global.Eid && x.Active);
            
        // Only active rows match, so an inactive id or one with another Eid gives NotFound just
        // like an absent one. If several rows matched, FirstOrDefault takes the first one the
        // query yields.
        return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentAttributeObject> GetFullById(int id)
    {
        IEnumerable<ViewDocDocumentAttribute> inputs = await GetViewFilteredAsync(x =>
            x.Id == id && x.Eid == _global.Eid && x.Active);

        return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentAttributeBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewDocDocumentAttributeBase> inputs = await GetViewBaseFilteredAsync(x =>
            x.Id == id && x.Eid == _global.Eid && x.Active);

        return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<DocDocumentAttributeObject>> GetSetByIds(List<int> ids)
    {
        // The in-memory ids list is joined with the set, so each occurrence of an id yields its
        // row. For example, ids [3, 3] return row 3 twice, and an empty list returns an empty
        // list.
        var entities = from documentAttribute in _context.Set<DocDocumentAttribute>()
                       join idsObject in ids on documentAttribute.Id equals idsObject
                       where documentAttribute.Eid == _global.Eid && documentAttribute.Active
                       select documentAttribute;

        // The mapper enumerates the query inside this call, so the database work runs
        // synchronously and the returned task is already complete.
        return Task.FromResult(_mapper.Map<List<DocDocumentAttributeObject>>(entities));
    }

    public Task<List<ViewDocDocumentAttributeObject>> GetFullSetByIds(List<int> ids)
    {
        var entities = from documentAttribute in _context.Set<ViewDocDocumentAttribute>()
                       join idsObject in ids on documentAttribute.Id equals idsObject
                       where documentAttribute.Eid == _global.Eid && documentAttribute.Active
                       select documentAttribute;

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentAttributeObject>>(entities));
    }

    public Task<List<ViewDocDocumentAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var entities = from documentAttribute in _context.Set<ViewDocDocumentAttributeBase>()
                       join idsObject in ids on documentAttribute.Id equals idsObject
                       where documentAttribute.Eid == _global.Eid && documentAttribute.Active
                       select documentAttribute;

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentAttributeBaseObject>>(entities));
    }

    public async Task<DocDocumentAttributeObject> GetByCode(string code)
    {
        IEnumerable<DocDocumentAttribute> inputs = await GetFilteredAsync(x => 
            x.DocumentAttributeCode == code && x.Eid == _global.Eid && x.Active);
            
        // If several active rows share a code, the first one returned is used, and no ordering is
        // set here.
        return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentAttributeObject> GetFullByCode(string code)
    {
        IEnumerable<ViewDocDocumentAttribute> inputs = await GetViewFilteredAsync(x =>
            x.DocumentAttributeCode == code && x.Eid == _global.Eid && x.Active);

        return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentAttributeBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewDocDocumentAttributeBase> inputs = await GetViewBaseFilteredAsync(x =>
            x.DocumentAttributeCode == code && x.Eid == _global.Eid && x.Active);

        return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves all entities from the database.
    /// </summary>
    public async Task<List<DocDocumentAttributeObject>> GetAll(string? spName = null, int? foreignValue = null)
    {
        // spName and foreignValue are passed unchanged to GetAllData, and this method adds no Eid
        // or Active filter of its own.
        var entities = _mapper.Map<List<DocDocumentAttributeObject>>(
            await GetAllData<DocDocumentAttribute>(spName, foreignValue));

        return entities;
    }

    public async Task<List<ViewDocDocumentAttributeObject>> GetAllFull(string? spName = null, int? foreignValue = null)
    {
        var entities = _mapper.Map<List<ViewDocDocumentAttributeObject>>(
            await GetAllData<ViewDocDocumentAttribute>(spName, foreignValue));
    
        return entities;
    }

    public async Task<List<ViewDocDocumentAttributeBaseObject>> GetAllBase(string? spName = null, int? foreignValue = null)
    {
        var entities = _mapper.Map<List<ViewDocDocumentAttributeBaseObject>>(
            await GetAllData<ViewDocDocumentAttributeBase>(spName, foreignValue));

        return entities;
    }

    /// <summary>
    /// Inserts a new entity into the database.
    /// </summary>
    public async Task<DocDocumentAttributeObject> Insert(DocDocumentAttributeObject input)
    {
        // An empty result from the bulk call becomes BadRequest rather than NotFound.
        List<DocDocumentAttributeObject> entities = await BulkInsert([input]);

        return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserts a set of entities into the database.
    /// </summary>
    public async Task<List<DocDocumentAttributeObject>> BulkInsert(List<DocDocumentAttributeObject> input)
    {
        // The explicit type argument binds this call to the inherited generic BulkInsert. Without
        // it, the call would resolve to this same method and recurse.
        List<DocDocumentAttributeObject> entities = _mapper.Map<List<DocDocumentAttributeObject>>(
            await BulkInsert<DocDocumentAttributeObject>(input));

        return entities;
    }
    
    /// <summary>
    /// Updates an existing entity in the database.
    /// </summary>
    public async Task Update(DocDocumentAttributeObject input)
    {
        // The lookup throws NotFound for an id that is absent, inactive or under another Eid, so
        // such rows are never updated through this method. Its returned value is discarded.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }
    
    /// <summary>
    /// Updates a set of entities in the database.
    /// </summary>
    public async Task BulkUpdate(List<DocDocumentAttributeObject> input)
    {
        // The base. qualifier is required because an unqualified BulkUpdate(input) would call this
        // method again. Unlike Update, no existence check runs before the write.
        await base.BulkUpdate(input);
    }
    
    /// <summary>
    /// Sets the active status of an entity by its unique identifier.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Active and inactive rows of the current tenant are found here. Any other id throws
        // NotFound before Active is called.
        IEnumerable<DocDocumentAttribute> inputs = await GetFilteredAsync(x =>
            x.Id == id && x.Eid == _global.Eid);
        DocDocumentAttribute entity = inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(entity.Id, active);
    }
    
    /// <summary>
    /// Sets the active status of an entity by its unique code.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code must match an active or inactive row of the current tenant. Its Id is then
        // used for the status change.
        IEnumerable<DocDocumentAttribute> inputs = await GetFilteredAsync(x =>
            x.DocumentAttributeCode == code && x.Eid == _global.Eid);
        DocDocumentAttribute entity = inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // As with GetByCode, a code shared by several rows resolves to whichever row comes first,
        // and here that set also includes inactive rows.
        await Active(entity.Id, active);
    }
}   
