/*
 * Serves geo locations for the tenant in Global.Eid, in three shapes: the GeoLocation entity and
 * the ViewGeoLocation and ViewGeoLocationBase views, each mapped to its own object type. Single
 * lookups run a filtered query and turn an empty result into a NotFound ApiException. Set lookups
 * join the caller's id list against the matching DbSet and map the query with AutoMapper. Listing,
 * inserting, updating and switching the active flag go to GetAllData, BulkInsert<T>, BulkUpdate<T>
 * and Active, and the single-row writes reuse the bulk paths with a one-element list.
 */
#region using
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

#endregion
#region namespace
namespace CYDEVEX.DataBase.Services.Implementations;
#endregion
/// <summary>
/// Every read here is limited to the tenant in Global.Eid and, except the SetActive lookups, to
/// active rows.
/// </summary>
public class LocationService : BaseRepository<GeoLocation, ViewGeoLocation, ViewGeoLocationBase, CYDEVEXContext>
{
    #region attributes
    private readonly ILogger<LocationService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid is read from this shared instance each time a query is built, so the tenant filter uses
    /// whatever value it holds at call time.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;
    #endregion

    #region constructors
    /// <summary>
    /// Each dependency is rejected when null. The base constructor runs before these checks, so
    /// context and global reach it first.
    /// </summary>
    public LocationService(ILogger<LocationService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    #endregion

    #region public methods
    public async Task<GeoLocationObject> GetById(int id)
    {
        // Get lookups only see rows of the current tenant (Eid) that are active, so an inactive
        // location reports 404 the same as a missing one.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    /// <summary>
    /// Uses the same tenant and active filter as GetById, but reads the ViewGeoLocation view, so
    /// the same id can be found or missing independently of the entity table.
    /// </summary>
    public async Task<ViewGeoLocationObject> GetFullById(int id)
    {
        var data = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewGeoLocationBaseObject> GetBaseById(int id)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    /// <summary>
    /// Ids with no active row in the tenant are dropped rather than reported. The join yields one
    /// row per matching list entry, so [3, 3, 7] with 7 inactive gives location 3 twice, and an
    /// empty list gives an empty result. Map enumerates the query here, synchronously, and
    /// Task.FromResult only wraps the finished list.
    /// </summary>
    public Task<List<GeoLocationObject>> GetSetByIds(List<int> ids)
    {
        var query = _context.Set<GeoLocation>()
                            .Join(ids, 
                                  location => location.Id, 
                                  idsObject => idsObject, 
                                  (location, idsObject) => new { location, idsObject })
                            .Where(joinResult => joinResult.location.Eid == _global.Eid && joinResult.location.Active)
                            .Select(joinResult => joinResult.location);

        var result = _mapper.Map<List<GeoLocationObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, run against the ViewGeoLocation view.
    /// </summary>
    public Task<List<ViewGeoLocationObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewGeoLocation>()
                            .Join(ids, 
                                  location => location.Id, 
                                  idsObject => idsObject, 
                                  (location, idsObject) => new { location, idsObject })
                            .Where(joinResult => joinResult.location.Eid == _global.Eid && joinResult.location.Active)
                            .Select(joinResult => joinResult.location);

        var result = _mapper.Map<List<ViewGeoLocationObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, run against the ViewGeoLocationBase view.
    /// </summary>
    public Task<List<ViewGeoLocationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewGeoLocationBase>()
                            .Join(ids, 
                                  location => location.Id, 
                                  idsObject => idsObject, 
                                  (location, idsObject) => new { location, idsObject })
                            .Where(joinResult => joinResult.location.Eid == _global.Eid && joinResult.location.Active)
                            .Select(joinResult => joinResult.location);

        var result = _mapper.Map<List<ViewGeoLocationBaseObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// When several active rows in the tenant share a code, FirstOrDefault takes the first one the
    /// query returns.
    /// </summary>
    public async Task<GeoLocationObject> GetByCode(string code)
    {
        var data = (await GetFilteredAsync(x => x.LocationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewGeoLocationObject> GetFullByCode(string code)
    {
        var data = (await GetViewFilteredAsync(x => x.LocationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewGeoLocationBaseObject> GetBaseByCode(string code)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.LocationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    /// <summary>
    /// The arguments are passed to GetAllData in a different order (spName, foreignValue,
    /// cmmKeyword) from this signature. The result is then mapped to the object type.
    /// </summary>
    public async Task<List<GeoLocationObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<GeoLocationObject>>(await GetAllData<GeoLocation>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewGeoLocationObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGeoLocationObject>>(await GetAllData<ViewGeoLocation>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewGeoLocationBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGeoLocationBaseObject>>(await GetAllData<ViewGeoLocationBase>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Wraps the input in a one-element list. An empty result from the bulk insert is reported as
    /// BadRequest, not NotFound.
    /// </summary>
    public async Task<GeoLocationObject> Insert(GeoLocationObject input)
    {
        var data = (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        return data;
    }

    /// <summary>
    /// The explicit type argument binds to the generic BulkInsert&lt;T&gt;. A call without it would
    /// resolve to this method again.
    /// </summary>
    public async Task<List<GeoLocationObject>> BulkInsert(List<GeoLocationObject> input)
    {
        return _mapper.Map<List<GeoLocationObject>>(await BulkInsert<GeoLocationObject>(input));
    }

    /// <summary>
    /// GetById runs first, so a missing, inactive or other-tenant id throws NotFound before any
    /// write. Its return value is discarded. BulkUpdate alone makes no such check.
    /// </summary>
    public async Task Update(GeoLocationObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<GeoLocationObject> input)
    {
        // As in BulkInsert, the type argument selects the generic overload instead of this method.
        await BulkUpdate<GeoLocationObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The same tenant check applies here, but because it does not require an active row, a
        // location that is already inactive can be reactivated through this method.
        var location = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the fetched row, which matches the requested id, so the switch only
        // happens once tenant membership is confirmed.
        await Active(location.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Codes are matched exactly, and only the first match in the tenant, active or not, is
        // switched, so a duplicated code leaves the other rows unchanged.
        var location = (await GetFilteredAsync(x => x.LocationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The row is resolved by code, and only its id is passed to Active.
        await Active(location.Id, active);
    }
    #endregion
}
