/*
 * Reads, creates, updates and enables or disables document flow rules stored as DocFlowDocument
 * rows, and can return them in two other view shapes. Lookups by id or code pass a tenant (Eid)
 * and Active predicate to the inherited filtered queries, and throw NotFound when nothing matches.
 * Lookups for a list of ids build LINQ joins on the context and map the results with AutoMapper.
 * Single-item Insert and Update wrap their input in a one-element list and hand it to the bulk
 * paths. GetDestinationSubtypeDocuments follows a rule from an origin subtype and state to its
 * destination subtype documents.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The repository base is typed over the entity, its full view, its base view and the context,
/// which is why each read comes in plain, Full and Base forms.
/// </summary>
public class FlowDocumentService : BaseRepository<DocFlowDocument, ViewDocFlowDocument, ViewDocFlowDocumentBase, CYDEVEXContext>
{
    private readonly ILogger<FlowDocumentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every lookup in this class compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public FlowDocumentService(
        ILogger<FlowDocumentService> logger,
        CYDEVEXContext context,
        Global global, IMapper mapper) : base(context, global)
    {
        // The base constructor runs before these checks, so a null context or global reaches it
        // first.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<DocFlowDocumentObject> GetById(int id)
    {
        // Every lookup is scoped to the current tenant and, except in SetActiveById and
        // SetActiveByCode, to active rows. A rule from another tenant or a disabled rule is
        // reported as NotFound, never returned.
        IEnumerable<DocFlowDocument> objects =
            await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocFlowDocumentObject> GetFullById(int id)
    {
        IEnumerable<ViewDocFlowDocument> objects =
            await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocFlowDocumentBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewDocFlowDocumentBase> objects =
            await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<DocFlowDocumentObject>> GetSetByIds(List<int> ids)
    {
        // Ids that are missing, inactive or in another tenant are skipped without raising
        // NotFound, and an empty list yields an empty result. Under join semantics, an id listed
        // twice gives its row twice.
        IQueryable<DocFlowDocument> objects = from flowDocument in _context.Set<DocFlowDocument>()
            join idsObject in ids on flowDocument.Id equals idsObject
            where flowDocument.Eid.Equals(_global.Eid) && flowDocument.Active
            select flowDocument;
        
        // The query runs when the mapper enumerates it, so the work is done before the
        // already-completed task is returned.
        return Task.FromResult(_mapper.Map<List<DocFlowDocumentObject>>(objects));
    }
    
    public Task<List<ViewDocFlowDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        IQueryable<ViewDocFlowDocument> objects = from flowDocument in _context.Set<ViewDocFlowDocument>()
            join idsObject in ids on flowDocument.Id equals idsObject
            where flowDocument.Eid.Equals(_global.Eid) && flowDocument.Active
            select flowDocument;
        
        return Task.FromResult(_mapper.Map<List<ViewDocFlowDocumentObject>>(objects));
    }
    
    public Task<List<ViewDocFlowDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        IQueryable<ViewDocFlowDocumentBase> objects = from flowDocument in _context.Set<ViewDocFlowDocumentBase>()
            join idsObject in ids on flowDocument.Id equals idsObject
            where flowDocument.Eid.Equals(_global.Eid) && flowDocument.Active
            select flowDocument;
        
        return Task.FromResult(_mapper.Map<List<ViewDocFlowDocumentBaseObject>>(objects));
    }

    public async Task<DocFlowDocumentObject> GetByCode(string code)
    {
        // Codes are compared exactly, and if several active rows in the tenant share a code, the
        // first one returned wins.
        var objects =
            await GetFilteredAsync(x => x.FlowDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocFlowDocumentObject> GetFullByCode(string code)
    {
        IEnumerable<ViewDocFlowDocument> objects =
            await GetViewFilteredAsync(x => x.FlowDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocFlowDocumentBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewDocFlowDocumentBase> objects =
            await GetViewBaseFilteredAsync(x => x.FlowDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<List<DocFlowDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, which
        // differs from this method's parameter order. This method itself adds no tenant or Active
        // predicate.
        List<DocFlowDocumentObject> objects = _mapper.Map<List<DocFlowDocumentObject>>(await GetAllData<DocFlowDocument>(spName, foreignValue, cmmKeyword));
        return objects;
    }
    
    public async Task<List<ViewDocFlowDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewDocFlowDocumentObject> objects = _mapper.Map<List<ViewDocFlowDocumentObject>>(await GetAllData<ViewDocFlowDocument>(spName, foreignValue, cmmKeyword));
        return objects;
    }
    
    public async Task<List<ViewDocFlowDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewDocFlowDocumentBaseObject> objects = _mapper.Map<List<ViewDocFlowDocumentBaseObject>>(await GetAllData<ViewDocFlowDocumentBase>(spName, foreignValue, cmmKeyword));
        return objects;
    }

    public async Task<DocFlowDocumentObject> Insert(DocFlowDocumentObject input)
    {
        // An empty result from the bulk insert is reported as BadRequest.
        var objects = await BulkInsert(new List<DocFlowDocumentObject> { input });
        return objects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocFlowDocumentObject>> BulkInsert(List<DocFlowDocumentObject> input)
    {
        // The explicit type argument limits overload resolution to the generic base method.
        // Without it, the call would bind to this method and recurse.
        var objects = await BulkInsert<DocFlowDocumentObject>(input);
        return _mapper.Map<List<DocFlowDocumentObject>>(objects);
    }
    
    public async Task Update(DocFlowDocumentObject input)
    {
      // The result is discarded. The call only makes a missing, inactive or foreign-tenant row
      // throw NotFound before any write.
      await GetById(input.Id);
      await BulkUpdate(new List<DocFlowDocumentObject> { input });
    }

    public async Task BulkUpdate(List<DocFlowDocumentObject> input)
    {
      // The explicit type argument keeps this call on the generic base method, not this one.
      await BulkUpdate<DocFlowDocumentObject>(input);
    }

    /// <summary>
    /// Lookup filters on the tenant but not on Active, so a rule that is already disabled can be
    /// found here and re-enabled by id.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
      // The id is taken from the loaded row, so Active only receives an id already matched to the
      // current tenant.
      var flowDocument = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
      await Active(flowDocument.Id, active);
    }

    /// <summary>
    /// Same rule as by id: active and disabled rules in the current tenant are found, so this can
    /// disable and re-enable.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
      var flowDocument = (await GetFilteredAsync(x => x.FlowDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
      await Active(flowDocument.Id, active);
    }
    
    public Task<List<DocSubtypeDocumentObject>> GetDestinationSubtypeDocuments(string code, int idSubtypeDocument, int idStateTypeDocument)
    {
        // A rule matches on its code, origin subtype and origin state, and yields the subtype at
        // its destination. For example, code X with origin subtype 3 and state 5 pointing to
        // subtype 7 returns subtype 7. Both the rule and the subtype must be active and in the
        // current tenant. Several matching rules give several subtypes, and no match gives an
        // empty list.
        IQueryable<DocSubtypeDocument> objects = from flowDocument in _context.Set<DocFlowDocument>()
            join subtypeDocument in _context.Set<DocSubtypeDocument>() on 
                flowDocument.IdSubtypeDocumentDestination equals subtypeDocument.Id
            where flowDocument.IdSubtypeDocumentOrigin == idSubtypeDocument &&
                  flowDocument.IdStateTypeDocumentOrigin == idStateTypeDocument &&
                  flowDocument.FlowDocumentCode == code && 
                  subtypeDocument.Eid.Equals(_global.Eid) &&
                  flowDocument.Eid.Equals(_global.Eid) && subtypeDocument.Active && flowDocument.Active
            select subtypeDocument;
        // As with the id-set lookups, the query runs here while mapping, before the
        // already-completed task is returned.
        return Task.FromResult(_mapper.Map<List<DocSubtypeDocumentObject>>(objects));
    }
}
