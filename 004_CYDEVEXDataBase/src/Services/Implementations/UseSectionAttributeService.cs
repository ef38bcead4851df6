using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Linq;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// UseSectionAttribute Service.
/// </summary>
public class UseSectionAttributeService : BaseRepository<CatUseSectionAttribute, ViewCatUseSectionAttribute, ViewCatUseSectionAttributeBase, CYDEVEXContext>
{
    private readonly ILogger<UseSectionAttributeService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Initializes a new instance of the <see cref="UseSectionAttributeService"/> class.
    /// </summary>
    /// <param name="logger">Log service variable <see cref="ILogger"/>.</param>
    /// <param name="context">Database Context variable <see cref="CYDEVEXContext"/>.</param>
    /// <param name="global">Global variable <see cref="Global"/>.</param>
    /// <param name="mapper">IMapper variable <see cref="IMapper"/>.</param>
    public UseSectionAttributeService(
        ILogger<UseSectionAttributeService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper)
        : base(context, global)
    {
        // Each dependency is checked at construction so a missing registration fails here rather
        // than on first use. The context and global are also passed to the base, which applies the
        // same tenant value.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Get a useSectionAttribute by Id.
    /// </summary>
    /// <param name="id">UseSectionAttribute Id to find.</param>
    /// <returns>Return the useSectionAttribute found into the database.</returns>
    public async Task<CatUseSectionAttributeObject> GetById(int id)
    {
        // Every lookup filters on the current tenant's Eid and on Active, so a record from another
        // tenant or an inactive one behaves exactly like a missing id.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

        // A null result falls to the discard arm and raises NotFound, so callers never receive
        // null.
        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.NotFound)
        };
    }

    /// <summary>
    /// Get a useSectionAttribute by Id.
    /// </summary>
    /// <param name="id">UseSectionAttribute Id to find.</param>
    /// <returns>Return the useSectionAttribute found into the database.</returns>
    public async Task<ViewCatUseSectionAttributeObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.NotFound)
        };
    }

    /// <summary>
    /// Get a useSectionAttribute by Id.
    /// </summary>
    /// <param name="id">UseSectionAttribute Id to find.</param>
    /// <returns>Return the useSectionAttribute found into the database.</returns>
    public async Task<ViewCatUseSectionAttributeBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.NotFound)
        };
    }

    /// <summary>
    /// Get UseSectionAttribute for list of ids.
    /// </summary>
    /// <param name="ids">List of UseSectionAttribute Ids to find.</param>
    /// <returns>Return a list of UseSectionAttribute object.</returns>
    public Task<List<CatUseSectionAttributeObject>> GetSetByIds(List<int> ids)
    {
        // A record appears once for each matching entry in ids, so an id listed twice returns that
        // record twice. Ids with no active record in the current tenant are dropped without error,
        // unlike the single lookups, and an empty list yields an empty result.
        var useSectionAttributeDbObjectQuery =
            _context.Set<CatUseSectionAttribute>()
                .Join(ids, useSectionAttribute => useSectionAttribute.Id, idsObject => idsObject, (useSectionAttribute, idsObject) => new { useSectionAttribute, idsObject })
                .Where(h => h.useSectionAttribute.Eid == _global.Eid && h.useSectionAttribute.Active)
                .Select(h => h.useSectionAttribute);

        // The mapper enumerates the query here, so the database work runs synchronously and the
        // returned task is already complete.
        return Task.FromResult(_mapper.Map<List<CatUseSectionAttributeObject>>(useSectionAttributeDbObjectQuery));
    }

    /// <summary>
    /// Get UseSectionAttribute for list of ids.
    /// </summary>
    /// <param name="ids">List of UseSectionAttribute Ids to find.</param>
    /// <returns>Return a list of UseSectionAttribute object.</returns>
    public Task<List<ViewCatUseSectionAttributeObject>> GetFullSetByIds(List<int> ids)
    {
        var useSectionAttributeDbObjectQuery =
            _context.Set<ViewCatUseSectionAttribute>()
                .Join(ids, useSectionAttribute => useSectionAttribute.Id, idsObject => idsObject, (useSectionAttribute, idsObject) => new { useSectionAttribute, idsObject })
                .Where(h => h.useSectionAttribute.Eid == _global.Eid && h.useSectionAttribute.Active)
                .Select(h => h.useSectionAttribute);

        return Task.FromResult(_mapper.Map<List<ViewCatUseSectionAttributeObject>>(useSectionAttributeDbObjectQuery));
    }

    /// <summary>
    /// Get UseSectionAttribute for list of ids.
    /// </summary>
    /// <param name="ids">List of UseSectionAttribute Ids to find.</param>
    /// <returns>Return a list of UseSectionAttribute object.</returns>
    public Task<List<ViewCatUseSectionAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var useSectionAttributeDbObjectQuery =
            _context.Set<ViewCatUseSectionAttributeBase>()
                .Join(ids, useSectionAttribute => useSectionAttribute.Id, idsObject => idsObject, (useSectionAttribute, idsObject) => new { useSectionAttribute, idsObject })
                .Where(h => h.useSectionAttribute.Eid == _global.Eid && h.useSectionAttribute.Active)
                .Select(h => h.useSectionAttribute);

        return Task.FromResult(_mapper.Map<List<ViewCatUseSectionAttributeBaseObject>>(useSectionAttributeDbObjectQuery));
    }

    /// <summary>
    /// Get a useSectionAttribute by Code.
    /// </summary>
    /// <param name="code">UseSectionAttribute Code to find.</param>
    /// <returns>Return the useSectionAttribute found into the database.</returns>
    public async Task<CatUseSectionAttributeObject> GetByCode(string code)
    {
        // If several active records in the tenant share a code, the first one returned by the
        // filtered query is used and the others are ignored.
        var result = await GetFilteredAsync(x => x.UseSectionAttributeCode == code && x.Eid == _global.Eid && x.Active == true);

        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.NotFound)
        };
    }

    /// <summary>
    /// Get a useSectionAttribute by Code.
    /// </summary>
    /// <param name="code">UseSectionAttribute Code to find.</param>
    /// <returns>Return the useSectionAttribute found into the database.</returns>
    public async Task<ViewCatUseSectionAttributeObject> GetFullByCode(string code)
    {
        var result = await GetViewFilteredAsync(x => x.UseSectionAttributeCode == code && x.Eid == _global.Eid && x.Active == true);

        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.NotFound)
        };
    }

    /// <summary>
    /// Get a useSectionAttribute by Code.
    /// </summary>
    /// <param name="code">UseSectionAttribute Code to find.</param>
    /// <returns>Return the useSectionAttribute found into the database.</returns>
    public async Task<ViewCatUseSectionAttributeBaseObject> GetBaseByCode(string code)
    {
        var result = await GetViewBaseFilteredAsync(x => x.UseSectionAttributeCode == code && x.Eid == _global.Eid && x.Active == true);

        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.NotFound)
        };
    }

    /// <summary>
    /// Get UseSectionAttribute list.
    /// </summary>
    /// <returns>Return the list of UseSectionAttribute objects.</returns>
    public async Task<List<CatUseSectionAttributeObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // The base helper takes the stored procedure name, the foreign value and the keyword in
        // that order, which differs from this method's parameter order. Swapping them would still
        // compile for the two string arguments.
        var allData = await GetAllData<CatUseSectionAttribute>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<CatUseSectionAttributeObject>>(allData);
    }

    /// <summary>
    /// Get UseSectionAttribute list.
    /// </summary>
    /// <returns>Return the list of UseSectionAttribute objects.</returns>
    public async Task<List<ViewCatUseSectionAttributeObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var allData = await GetAllData<ViewCatUseSectionAttribute>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatUseSectionAttributeObject>>(allData);
    }

    /// <summary>
    /// Get UseSectionAttribute list.
    /// </summary>
    /// <returns>Return the list of UseSectionAttribute objects.</returns>
    public async Task<List<ViewCatUseSectionAttributeBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var allData = await GetAllData<ViewCatUseSectionAttributeBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCatUseSectionAttributeBaseObject>>(allData);
    }

    /// <summary>
    /// Insert a new useSectionAttribute.
    /// </summary>
    /// <param name="input">UseSectionAttribute object.</param>
    /// <returns>Return the useSectionAttribute inserted into the database.</returns>
    public async Task<CatUseSectionAttributeObject> Insert(CatUseSectionAttributeObject input)
    {
        // The single item goes through the bulk path. An empty result from it is reported as
        // BadRequest rather than NotFound, since nothing was inserted.
        var result = await BulkInsert(new List<CatUseSectionAttributeObject> { input });

        return result.FirstOrDefault() switch
        {
            { } UseSectionAttribute => UseSectionAttribute,
            _ => throw new ApiException(StatusCodeEnum.BadRequest)
        };
    }

    /// <summary>
    /// Insert a new UseSectionAttribute.
    /// </summary>
    /// <param name="input">UseSectionAttribute List object.</param>
    /// <returns>Return the UseSectionAttribute list inserted into the database.</returns>
    public async Task<List<CatUseSectionAttributeObject>> BulkInsert(List<CatUseSectionAttributeObject> input)
    {
        // The explicit type argument calls the generic base overload, not this method, which would
        // otherwise call itself without end.
        return _mapper.Map<List<CatUseSectionAttributeObject>>(await BulkInsert<CatUseSectionAttributeObject>(input));
    }

    /// <summary>
    /// Update a UseSectionAttribute.
    /// </summary>
    /// <param name="input">UseSectionAttribute object.</param>
    public async Task Update(CatUseSectionAttributeObject input)
    {
        // This lookup raises NotFound before anything is written if the id is missing, belongs to
        // another tenant or is inactive, so Update never touches an inactive record. BulkUpdate
        // below skips this check.
        await GetById(input.Id);
        await BulkUpdate(new List<CatUseSectionAttributeObject> { input });
    }

    /// <summary>
    /// BulkUpdate of UseSectionAttribute.
    /// </summary>
    /// <param name="input">UseSectionAttribute object.</param>
    public async Task BulkUpdate(List<CatUseSectionAttributeObject> input)
    {
        await BulkUpdate<CatUseSectionAttributeObject>(input);
    }

    /// <summary>
    /// Set Active flag of UseSectionAttribute by its Id.
    /// </summary>
    /// <param name="id">Id of UseSectionAttribute.</param>
    /// <param name="active">Active flag.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup includes inactive records of the current tenant, so an inactive record can be
        // set active again. A missing id raises NotFound.
        var found = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var toSet = found.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(toSet.Id, active);
    }

    /// <summary>
    /// Set Active flag of UseSectionAttribute by its Code.
    /// </summary>
    /// <param name="code">Code of UseSectionAttribute.</param>
    /// <param name="active">Active flag.</param>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The lookup includes inactive records of the current tenant, so a code whose record is
        // inactive can be set active again. The flag is changed by the resolved Id, not by the code.
        var found = await GetFilteredAsync(x => x.UseSectionAttributeCode == code && x.Eid == _global.Eid);
        var toSet = found.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(toSet.Id, active);
    }

}
