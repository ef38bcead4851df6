/*
 * Reads and writes strategy priority records for the current tenant on top of a generic repository
 * base. Single lookups by id or code use the base's filtered query helpers, while the id-set
 * lookups query the context directly and map the rows with AutoMapper. Each read comes in three
 * shapes, the table entity and two views, each mapped to its own object type. Writes go through
 * the base's bulk insert and update methods, with Insert and Update wrapping one item in a list,
 * and activation changes go through the base's Active call after a tenant-scoped lookup.
 */
using System.Linq.Expressions;
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.EntityFrameworkCore;


namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Strategy priority records in plain, full view and summary view form. Every Get lookup by id or
/// code also requires the current tenant's Eid and Active, so records of another tenant and
/// inactive records both surface as 404. SetActiveById/SetActiveByCode require only the Eid.
/// </summary>
public class StrategyPriorityService : BaseRepository<DocStrategyPriority, ViewDocStrategyPriority, ViewDocStrategyPriorityBase, CYDEVEXContext>
{
    private readonly ILogger<StrategyPriorityService> _logger;
    /// <summary>
    /// Kept here as well as in the base so the id-set methods can join over its sets; _global
    /// supplies the tenant Eid that every filter compares against.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    /// <summary>
    /// Throws ArgumentNullException for any null dependency.
    /// </summary>
    public StrategyPriorityService(ILogger<StrategyPriorityService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    public async Task<DocStrategyPriorityObject> GetById(int id)
    {
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocStrategyPriorityObject> GetFullById(int id)
    {
        var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocStrategyPriorityBaseObject> GetBaseById(int id)
    {
        var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
     /// <summary>
     /// Joins the table with the caller's id list, so ids that are missing, belong to another
     /// tenant or are inactive are dropped silently instead of raising 404 as GetById does. An
     /// empty list yields an empty result. The query runs synchronously in ToList, and the finished
     /// list is wrapped in a completed Task.
     /// </summary>
     public Task<List<DocStrategyPriorityObject>> GetSetByIds(List<int> ids)
    {
        var query = from strategyPriority in _context.Set<DocStrategyPriority>()
            join idsObject in ids on strategyPriority.Id equals idsObject
            where strategyPriority.Eid == _global.Eid && strategyPriority.Active == true
            select strategyPriority;
        List<DocStrategyPriority> entities = query.ToList();
        List<DocStrategyPriorityObject> documents = _mapper.Map<List<DocStrategyPriorityObject>>(entities);
        return Task.FromResult(documents);
    }
    
    /// <summary>
    /// Same join and filters as GetSetByIds, run against the full view.
    /// </summary>
    public Task<List<ViewDocStrategyPriorityObject>> GetFullSetByIds(List<int> ids)
    {
        var query = from strategyPriority in _context.Set<ViewDocStrategyPriority>()
            join idsObject in ids on strategyPriority.Id equals idsObject
            where strategyPriority.Eid == _global.Eid && strategyPriority.Active == true
            select strategyPriority;
        List<ViewDocStrategyPriority> entities = query.ToList();
        List<ViewDocStrategyPriorityObject> documents = _mapper.Map<List<ViewDocStrategyPriorityObject>>(entities);
        return Task.FromResult(documents);
    }
    
    /// <summary>
    /// Same join and filters as GetSetByIds, run against the summary view.
    /// </summary>
    public Task<List<ViewDocStrategyPriorityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = from strategyPriority in _context.Set<ViewDocStrategyPriorityBase>()
            join idsObject in ids on strategyPriority.Id equals idsObject
            where strategyPriority.Eid == _global.Eid && strategyPriority.Active == true
            select strategyPriority;
        List<ViewDocStrategyPriorityBase> entities = query.ToList();
        List<ViewDocStrategyPriorityBaseObject> documents = _mapper.Map<List<ViewDocStrategyPriorityBaseObject>>(entities);
        return Task.FromResult(documents);
    }
    
    /// <summary>
    /// Codes match StrategyPriorityCode exactly; if several active rows in one tenant shared a
    /// code, FirstOrDefault would return only one of them.
    /// </summary>
    public async Task<DocStrategyPriorityObject> GetByCode(string code)
    {
        var entity = (await GetFilteredAsync(x => x.StrategyPriorityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocStrategyPriorityObject> GetFullByCode(string code)
    {
        var entity = (await GetViewFilteredAsync(x => x.StrategyPriorityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocStrategyPriorityBaseObject> GetBaseByCode(string code)
    {
        var entity = (await GetViewBaseFilteredAsync(x => x.StrategyPriorityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Hands its arguments to the base GetAllData in the order spName, foreignValue, cmmKeyword,
    /// then maps the returned entities to objects.
    /// </summary>
    public async Task<List<DocStrategyPriorityObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<DocStrategyPriorityObject>>(await GetAllData<DocStrategyPriority>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocStrategyPriorityObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocStrategyPriorityObject>>(await GetAllData<ViewDocStrategyPriority>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocStrategyPriorityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocStrategyPriorityBaseObject>>(await GetAllData<ViewDocStrategyPriorityBase>(spName, foreignValue, cmmKeyword));
    }
    
    /// <summary>
    /// Reuses BulkInsert with a one-item list; if that returns no rows, the call fails with 400
    /// instead of returning null.
    /// </summary>
    public async Task<DocStrategyPriorityObject> Insert(DocStrategyPriorityObject input)
    {
        var values = await BulkInsert(new List<DocStrategyPriorityObject>
        {
            input
        });
        return values.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    
    public async Task<List<DocStrategyPriorityObject>> BulkInsert(List<DocStrategyPriorityObject> input)
    {
        // The explicit type argument binds this call to the base class's generic BulkInsert rather
        // than this non-generic method, so it does not recurse; its result is then mapped to the
        // object type.
        return _mapper.Map<List<DocStrategyPriorityObject>>(await BulkInsert<DocStrategyPriorityObject>(input));
    }
    
    public async Task Update(DocStrategyPriorityObject input)
    {
        // GetById acts as an existence check: an id that is missing, from another tenant or
        // inactive throws 404 before anything is written. Calling BulkUpdate directly skips this
        // check.
        await GetById(input.Id);
        await BulkUpdate(new List<DocStrategyPriorityObject>{input});
    }
    
    public async Task BulkUpdate(List<DocStrategyPriorityObject> input)
    {
        // As with BulkInsert, the type argument selects the base generic method.
        await BulkUpdate<DocStrategyPriorityObject>(input);
    }
    
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is limited to the tenant, not to active records, so this path can
        // reactivate a record that is already inactive; any other id throws 404.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Only the resolved id is passed on, and the flag is applied as given, whether true or
        // false.
        await Active(entity.Id, active);
    }
    
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id under the same tenant filter, so an inactive code can be
        // reactivated here too; any other code throws 404.
        var entity = (await GetFilteredAsync(x => x.StrategyPriorityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
}
