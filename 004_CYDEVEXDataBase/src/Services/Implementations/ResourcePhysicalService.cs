/*
 * Reads, inserts, updates and switches the active state of physical resource records for the
 * current tenant, built on a shared base repository. Single lookups come in three shapes (the
 * entity, a full view and a base view), by id or by code. Each shape filters through a base-class
 * helper and turns an empty result into a NotFound ApiException. Insert and Update route through
 * their bulk counterparts, and Update first calls GetById so that only existing active records of
 * this tenant are changed.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations;
/// <summary>
/// Service for physical resources of the current tenant. Every single-record and by-id lookup
/// (except in SetActiveById and SetActiveByCode, which skip the Active filter)
/// requires Eid to match _global.Eid and Active to be true, so records of other tenants and
/// inactive records are treated as absent.
/// </summary>
public class ResourcePhysicalService(
    ILogger<ResourcePhysicalService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) :
    BaseRepository<
        ProResourcePhysical,
        ViewProResourcePhysical,
        ViewProResourcePhysicalBase,
        CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each constructor argument is checked here, so a null dependency throws ArgumentNullException
    /// when the service is constructed rather than on first use.
    /// </summary>
    private readonly ILogger<ResourcePhysicalService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Update also calls this method as an existence check, so its NotFound is what callers of
    /// Update see for a missing record.
    /// </summary>
    public async Task<ProResourcePhysicalObject> GetById(int id)
    {
        var entities = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // FirstOrDefault returns null when nothing matches, and that becomes the NotFound
        // exception. If several rows match, only the first is returned.
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewProResourcePhysicalObject> GetFullById(int id)
    {
        var entities = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewProResourcePhysicalBaseObject> GetBaseById(int id)
    {
        var entities = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids with no active record for this tenant are dropped without an error, so an empty or fully
    /// unmatched list yields an empty result rather than NotFound.
    /// </summary>
    public Task<List<ProResourcePhysicalObject>> GetSetByIds(List<int> ids)
    {
        var entitiesDb = _context.Set<ProResourcePhysical>();

        // A join keeps one output row per matching id occurrence. For example, ids [5, 5] with
        // active record 5 present give a list of two copies of that record.
        var entities = entitiesDb.Join(ids, resourcePhysical => resourcePhysical.Id, idsObject => idsObject,
                (resourcePhysical, idsObject) => new { resourcePhysical, idsObject })
            .Where(resourcePhysical => resourcePhysical.resourcePhysical.Eid == _global.Eid &&
                                       resourcePhysical.resourcePhysical.Active)
            .Select(resourcePhysical => resourcePhysical.resourcePhysical);

        // The mapper enumerates the query while mapping, so the database read runs synchronously
        // on the calling thread, and the returned task is already complete.
        return Task.FromResult(_mapper.Map<List<ProResourcePhysicalObject>>(entities));
    }

    public Task<List<ViewProResourcePhysicalObject>> GetFullSetByIds(List<int> ids)
    {
        var entitiesDb = _context.Set<ViewProResourcePhysical>();

        var entities = entitiesDb.Join(ids, resourcePhysical => resourcePhysical.Id, idsObject => idsObject,
                (resourcePhysical, idsObject) => new { resourcePhysical, idsObject })
            .Where(resourcePhysical => resourcePhysical.resourcePhysical.Eid == _global.Eid &&
                                       resourcePhysical.resourcePhysical.Active)
            .Select(resourcePhysical => resourcePhysical.resourcePhysical);

        // The query runs against the full view set and is read synchronously the same way.
        return Task.FromResult(_mapper.Map<List<ViewProResourcePhysicalObject>>(entities));
    }

    public Task<List<ViewProResourcePhysicalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var entitiesDb = _context.Set<ViewProResourcePhysicalBase>();

        var entities = entitiesDb.Join(ids, resourcePhysical => resourcePhysical.Id, idsObject => idsObject,
                (resourcePhysical, idsObject) => new { resourcePhysical, idsObject })
            .Where(resourcePhysical => resourcePhysical.resourcePhysical.Eid == _global.Eid &&
                                       resourcePhysical.resourcePhysical.Active)
            .Select(resourcePhysical => resourcePhysical.resourcePhysical);

        // The base view set is read the same way.
        return Task.FromResult(_mapper.Map<List<ViewProResourcePhysicalBaseObject>>(entities));
    }

    /// <summary>
    /// Codes are not checked for uniqueness here, so the first matching active record for this
    /// tenant is returned.
    /// </summary>
    public async Task<ProResourcePhysicalObject> GetByCode(string code)
    {
        var entities = await GetFilteredAsync(x => x.ResourcePhysicalCode == code && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewProResourcePhysicalObject> GetFullByCode(string code)
    {
        var entities = await GetViewFilteredAsync(x => x.ResourcePhysicalCode == code && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewProResourcePhysicalBaseObject> GetBaseByCode(string code)
    {
        var entities = await GetViewBaseFilteredAsync(x => x.ResourcePhysicalCode == code && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }



    /// <summary>
    /// All three parameters are handed straight to the base helper, in the order spName,
    /// foreignValue, cmmKeyword. Only the mapping from the entity type to the object type happens
    /// in this method.
    /// </summary>
    public async Task<List<ProResourcePhysicalObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ProResourcePhysicalObject>>(await GetAllData<ProResourcePhysical>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<List<ViewProResourcePhysicalObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewProResourcePhysicalObject>>(await GetAllData<ViewProResourcePhysical>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<List<ViewProResourcePhysicalBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewProResourcePhysicalBaseObject>>(await GetAllData<ViewProResourcePhysicalBase>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<ProResourcePhysicalObject> Insert(ProResourcePhysicalObject input)
    {
        // The single-item list binds to the non-generic BulkInsert below. An empty result from the
        // insert becomes BadRequest rather than NotFound.
        var result = (await BulkInsert(new List<ProResourcePhysicalObject> { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        return result;
    }

    public async Task<List<ProResourcePhysicalObject>> BulkInsert(List<ProResourcePhysicalObject> input)
    {
        // The explicit type argument calls the base repository's generic BulkInsert instead of
        // recursing into this method. Its result is then mapped to the object list.
        var result = _mapper.Map<List<ProResourcePhysicalObject>>(await BulkInsert<ProResourcePhysicalObject>(input));
        return result;
    }

    public async Task Update(ProResourcePhysicalObject input)
    {
        // Check exist object to modify exist
        _ = await GetById(input.Id);
        // The one-item list binds to the non-generic BulkUpdate below. That method skips the
        // existence check, so only Update rejects inactive records and records of other tenants.
        await BulkUpdate(new List<ProResourcePhysicalObject> { input });
    }

    public async Task BulkUpdate(List<ProResourcePhysicalObject> input)
    {
        // The explicit type argument sends this call to the base repository's generic method, so
        // it does not recurse.
        await BulkUpdate<ProResourcePhysicalObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup applies the same tenant filter as GetById but includes inactive records, and a
        // miss throws 404 before Active runs.
        var resourcePhysical = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Active receives the id of the stored record rather than the caller's argument, so
        // nothing runs against a record that was not found.
        await Active(resourcePhysical.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // A code lookup works the same way. Only the first match for this tenant has its
        // state changed.
        var resourcePhysical = (await GetFilteredAsync(x => x.ResourcePhysicalCode == code && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Passing the resolved id means a code shared by several records still changes exactly one
        // of them.
        await Active(resourcePhysical.Id, active);
    }
}
