/*
 * Tenant-scoped lookups, listing, insert, update and activation for option attribute dependent
 * records, each read available as the entity, a full view or a base view. Single lookups by id or
 * code use the base repository's filtered queries and turn an empty result into a NotFound
 * ApiException. Set lookups join the matching entity or view set against a list of ids in the
 * context directly. Listing and writes go through base-repository helpers, and their results are
 * mapped with AutoMapper; Update and the SetActive methods look the row up first, so a missing row
 * fails with NotFound before anything is written.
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

#pragma warning disable MA0048 // File name must match type name
/// <summary>
/// Every read is scoped to the current tenant through _global.Eid and, except in the SetActive
/// lookups, to active rows, so an inactive or foreign row behaves as not found.
/// </summary>
public class OptionAttributeDependentService(
    ILogger<OptionAttributeDependentService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : 
    BaseRepository<
        EquOptionAttributeDependent, 
        ViewEquOptionAttributeDependent, 
        ViewEquOptionAttributeDependentBase,
        CYDEVEXContext>(context, global)
{

    /// <summary>
    /// Each dependency is null-checked, so a missing one fails with ArgumentNullException when the
    /// service is constructed rather than on first use.
    /// </summary>
    private readonly ILogger<OptionAttributeDependentService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// FirstOrDefault takes the first match and a null result becomes a NotFound ApiException, so
    /// callers never receive null.
    /// </summary>
    public async Task<EquOptionAttributeDependentObject> GetById(int id) =>
        (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same lookup as GetById, but read through GetViewFilteredAsync and returned in the full view
    /// shape.
    /// </summary>
    public async Task<ViewEquOptionAttributeDependentObject> GetFullById(int id) =>
        (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same lookup again, read through GetViewBaseFilteredAsync and returned in the base view
    /// shape.
    /// </summary>
    public async Task<ViewEquOptionAttributeDependentBaseObject> GetBaseById(int id) =>
        (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    public Task<List<EquOptionAttributeDependentObject>> GetSetByIds(List<int> ids) {
        // The join emits one row per matching id, so a duplicated id returns the row twice, while
        // ids that are missing, inactive or from another tenant are dropped silently; an empty
        // list gives an empty result.
        var query = _context
            .Set<EquOptionAttributeDependent>()
            .Join(
                ids,
                optionAttributeDependent => optionAttributeDependent.Id, 
                idsObject => idsObject, 
                (optionAttributeDependent, idsObject) => new {
                    optionAttributeDependent,
                    idsObject
                }
            )
            .Where(h => h.optionAttributeDependent.Eid == _global.Eid && h.optionAttributeDependent.Active)
            .Select(h => h.optionAttributeDependent);
        
        // The query is not awaited: AutoMapper enumerates it synchronously while building the
        // list, and Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<EquOptionAttributeDependentObject>>(query));
    }

    public Task<List<ViewEquOptionAttributeDependentObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filters as GetSetByIds, over the full view set.
        var query = _context
            .Set<ViewEquOptionAttributeDependent>()
            .Join(
                ids,
                optionAttributeDependent => optionAttributeDependent.Id, 
                idsObject => idsObject, 
                (optionAttributeDependent, idsObject) => new {
                    optionAttributeDependent,
                    idsObject
                }
            )
            .Where(h => h.optionAttributeDependent.Eid == _global.Eid && h.optionAttributeDependent.Active)
            .Select(h => h.optionAttributeDependent);
        
        // Runs synchronously during mapping, as in GetSetByIds.
        return Task.FromResult(_mapper.Map<List<ViewEquOptionAttributeDependentObject>>(query));
    }

    public Task<List<ViewEquOptionAttributeDependentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filters again, over the base view set.
        var query = _context
            .Set<ViewEquOptionAttributeDependentBase>()
            .Join(
                ids,
                optionAttributeDependent => optionAttributeDependent.Id, 
                idsObject => idsObject, 
                (optionAttributeDependent, idsObject) => new {
                    optionAttributeDependent,
                    idsObject
                }
            )
            .Where(h => h.optionAttributeDependent.Eid == _global.Eid && h.optionAttributeDependent.Active)
            .Select(h => h.optionAttributeDependent);
        
        // Runs synchronously during mapping, as in GetSetByIds.
        return Task.FromResult(_mapper.Map<List<ViewEquOptionAttributeDependentBaseObject>>(query));
    }

    /// <summary>
    /// If several active rows in the tenant share a code, only the first one returned is used.
    /// </summary>
    public async Task<EquOptionAttributeDependentObject> GetByCode(string code) =>
        (await GetFilteredAsync(x => 
            x.OptionAttributeDependentCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    /// <summary>
    /// Code lookup in the full view shape, with the same first-match rule.
    /// </summary>
    public async Task<ViewEquOptionAttributeDependentObject> GetFullByCode(string code) =>
        (await GetViewFilteredAsync(x => 
            x.OptionAttributeDependentCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    
    /// <summary>
    /// Code lookup in the base view shape, with the same first-match rule.
    /// </summary>
    public async Task<ViewEquOptionAttributeDependentBaseObject> GetBaseByCode(string code) =>
        (await GetViewBaseFilteredAsync(x => 
            x.OptionAttributeDependentCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// GetAllData receives the arguments as spName, foreignValue, cmmKeyword, which is not the
    /// order this method declares them in.
    /// </summary>
    public async Task<List<EquOptionAttributeDependentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<EquOptionAttributeDependentObject>>(await GetAllData<EquOptionAttributeDependent>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same call as GetAll, typed to the full view.
    /// </summary>
    public async Task<List<ViewEquOptionAttributeDependentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewEquOptionAttributeDependentObject>>(await GetAllData<ViewEquOptionAttributeDependent>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same call as GetAll, typed to the base view.
    /// </summary>
    public async Task<List<ViewEquOptionAttributeDependentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewEquOptionAttributeDependentBaseObject>>(await GetAllData<ViewEquOptionAttributeDependentBase>(spName, foreignValue, cmmKeyword));
    
    /// <summary>
    /// Wraps the single input in a one-item list; if the bulk insert returns nothing, the call
    /// fails with BadRequest.
    /// </summary>
    public async Task<EquOptionAttributeDependentObject> Insert(EquOptionAttributeDependentObject input) =>
        (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The explicit type argument selects the base repository's generic BulkInsert rather than this
    /// method, so the call does not recurse.
    /// </summary>
    public async Task<List<EquOptionAttributeDependentObject>> BulkInsert(List<EquOptionAttributeDependentObject> input) =>
        _mapper.Map<List<EquOptionAttributeDependentObject>>(await BulkInsert<EquOptionAttributeDependentObject>(input));
           
    public async Task Update(EquOptionAttributeDependentObject input)
    {
        // The result is discarded; the call only throws NotFound when the row is missing, inactive
        // or in another tenant, which stops the update.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
        
    /// <summary>
    /// The explicit type argument selects the base generic BulkUpdate; unlike Update, no lookup
    /// runs first.
    /// </summary>
    public async Task BulkUpdate(List<EquOptionAttributeDependentObject> input) =>
        await BulkUpdate<EquOptionAttributeDependentObject>(input);
    
    /// <summary>
    /// Lookup is limited to the current tenant but not to Active, so an inactive row can be found
    /// here and switched back to active by id; the same holds for SetActiveByCode.
    /// </summary>
    public async Task SetActiveById(int id, bool active) =>
        await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);
    
    /// <summary>
    /// Only the Id of the first match is passed to Active, so with a duplicated code in the tenant
    /// only that one row changes.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active) =>
        await Active(((await GetFilteredAsync(x => x.OptionAttributeDependentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

}
#pragma warning restore MA0048 // File name must match type name
