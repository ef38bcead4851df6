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
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Tenant-scoped service for zones: every read filters on the current Eid and on Active, so rows of
/// another tenant or inactive rows are never returned.
/// </summary>
public class ZoneService(
        ILogger<ZoneService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
        )
    : BaseRepository<GenZone, ViewGenZone, ViewGenZoneBase, CYDEVEXContext>(context, global)
{
    private readonly ILogger<ZoneService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    #region Get

    /// <summary>
    /// Gets a zone by id.
    /// </summary>
    /// <param name="id">The id of the zone to retrieve.</param>
    /// <returns>The zone object.</returns>
    /// <exception cref="ApiException">Thrown when the zone is not found.</exception>
    public async Task<GenZoneObject> GetById(int id)
    {
        // A zone that exists but is inactive or belongs to another tenant gives the same NotFound
        // as a missing id.
        IEnumerable<GenZone> result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Gets a full zone by id.
    /// </summary>
    /// <param name="id">The id of the zone to retrieve.</param>
    /// <returns>The full zone object.</returns>
    /// <exception cref="ApiException">Thrown when the zone is not found.</exception>
    public async Task<ViewGenZoneObject> GetFullById(int id)
    {
        IEnumerable<ViewGenZone> result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Gets a base zone by id.
    /// </summary>
    /// <param name="id">The id of the zone to retrieve.</param>
    /// <returns>The base zone object.</returns>
    /// <exception cref="ApiException">Thrown when the zone is not found.</exception>
    public async Task<ViewGenZoneBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewGenZoneBase> result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Gets a set of zones by their ids.
    /// </summary>
    /// <param name="ids">The ids of the zones to retrieve.</param>
    /// <returns>A list of zone objects.</returns>
    public Task<List<GenZoneObject>> GetSetByIds(List<int> ids)
    {
        // Joining against the in-memory id list returns only matches; ids not found, inactive or
        // of another tenant are dropped silently, so the result can be shorter than the input and
        // an empty list yields an empty result.
        IQueryable<GenZone> result = _context.Set<GenZone>()
                    .Join(ids, zone => zone.Id, idsObject => idsObject, (zone, idsObject) => new { zone, idsObject })
                    .Where(h => h.zone.Eid == _global.Eid && h.zone.Active)
                    .Select(h => h.zone);
        // The query is enumerated synchronously during mapping, so the returned task is already
        // complete when handed back.
        return Task.FromResult(_mapper.Map<List<GenZoneObject>>(result));
    }

    /// <summary>
    /// Gets a full set of zones by their ids.
    /// </summary>
    /// <param name="ids">The ids of the zones to retrieve.</param>
    /// <returns>A list of full zone objects.</returns>
    public Task<List<ViewGenZoneObject>> GetFullSetByIds(List<int> ids)
    {
        IQueryable<ViewGenZone> result = _context.Set<ViewGenZone>()
                    .Join(ids, zone => zone.Id, idsObject => idsObject, (zone, idsObject) => new { zone, idsObject })
                    .Where(h => h.zone.Eid == _global.Eid && h.zone.Active)
                    .Select(h => h.zone);
        return Task.FromResult(_mapper.Map<List<ViewGenZoneObject>>(result));
    }

    /// <summary>
    /// Gets a base set of zones by their ids.
    /// </summary>
    /// <param name="ids">The ids of the zones to retrieve.</param>
    /// <returns>A list of base zone objects.</returns>
    public Task<List<ViewGenZoneBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        IQueryable<ViewGenZoneBase> result = _context.Set<ViewGenZoneBase>()
                    .Join(ids, zone => zone.Id, idsObject => idsObject, (zone, idsObject) => new { zone, idsObject })
                    .Where(h => h.zone.Eid == _global.Eid && h.zone.Active)
                    .Select(h => h.zone);
        return Task.FromResult(_mapper.Map<List<ViewGenZoneBaseObject>>(result));
    }

    /// <summary>
    /// Gets a zone by its code.
    /// </summary>
    /// <param name="code">The code of the zone to retrieve.</param>
    /// <returns>The zone object.</returns>
    /// <exception cref="ApiException">Thrown when the zone is not found.</exception>
    public async Task<GenZoneObject> GetByCode(string code)
    {
        // If several active zones of the tenant share a code, only the first returned is used.
        IEnumerable<GenZone> result = await GetFilteredAsync(x => x.ZoneCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same lookup as GetByCode, read from the ViewGenZone projection.
    /// </summary>
    public async Task<ViewGenZoneObject> GetFullByCode(string code)
    {
        IEnumerable<ViewGenZone> result = await GetViewFilteredAsync(x => x.ZoneCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same lookup as GetByCode, read from the ViewGenZoneBase projection.
    /// </summary>
    public async Task<ViewGenZoneBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewGenZoneBase> result = await GetViewBaseFilteredAsync(x => x.ZoneCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    #endregion

    #region get all

    /// <summary>
    /// Gets a list of all zones.
    /// </summary>
    /// <param name="cmmKeyword">The keyword passed to the data query.</param>
    /// <param name="spName">The name of the stored procedure to use.</param>
    /// <param name="foreignValue">The foreign value to filter by.</param>
    /// <returns>A list of zone objects.</returns>
    public async Task<List<GenZoneObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Tenant and keyword filtering, and which stored procedure runs when spName is null, are
        // decided by the base repository.
        List<GenZone> result = await GetAllData<GenZone>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GenZoneObject>>(result);
    }

    /// <summary>
    /// Gets a list of all full zones.
    /// </summary>
    /// <param name="cmmKeyword">The keyword passed to the data query.</param>
    /// <param name="spName">The name of the stored procedure to use.</param>
    /// <param name="foreignValue">The foreign value to filter by.</param>
    /// <returns>A list of full zone objects.</returns>
    public async Task<List<ViewGenZoneObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewGenZone> result = await GetAllData<ViewGenZone>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenZoneObject>>(result);
    }

    /// <summary>
    /// Gets a list of all base zones.
    /// </summary>
    /// <param name="cmmKeyword">The keyword passed to the data query.</param>
    /// <param name="spName">The name of the stored procedure to use.</param>
    /// <param name="foreignValue">The foreign value to filter by.</param>
    /// <returns>A list of base zone objects.</returns>
    public async Task<List<ViewGenZoneBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewGenZoneBase> result = await GetAllData<ViewGenZoneBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenZoneBaseObject>>(result);
    }

    #endregion

    #region insert

    /// <summary>
    /// Inserts a new zone.
    /// </summary>
    /// <param name="input">The zone to insert.</param>
    /// <returns>The inserted zone.</returns>
    public async Task<GenZoneObject> Insert(GenZoneObject input)
    {
        // A single insert goes through the bulk path; an empty result is reported as BadRequest.
        List<GenZoneObject> result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserts multiple zones.
    /// </summary>
    /// <param name="input">The zones to insert.</param>
    /// <returns>The inserted zones.</returns>
    public async Task<List<GenZoneObject>> BulkInsert(List<GenZoneObject> input)
    {
        List<GenZone> result = await BulkInsert<GenZoneObject>(input);
        return _mapper.Map<List<GenZoneObject>>(result);
    }

    #endregion

    #region update

    /// <summary>
    /// Updates a zone.
    /// </summary>
    /// <param name="input">The zone to update.</param>
    public async Task Update(GenZoneObject input)
    {
        // Called only to throw NotFound before writing, so zones that are inactive or of another
        // tenant cannot be updated this way; the returned value is not used.
        GenZoneObject result = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Updates multiple zones.
    /// </summary>
    /// <param name="input">The zones to update.</param>
    public async Task BulkUpdate(List<GenZoneObject> input)
    {
        // Unlike Update, this performs no per-zone existence or tenant check here.
        await BulkUpdate<GenZoneObject>(input);
    }

    #endregion

    #region active

    /// <summary>
    /// Sets the active status of a zone by its id.
    /// </summary>
    /// <param name="id">The id of the zone to update.</param>
    /// <param name="active">The new active status.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // Looking up first means only a zone of the current tenant can be toggled; an inactive
        // zone can be reactivated by id through this method.
        GenZoneObject item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }

    /// <summary>
    /// Sets the active status of a zone by its code.
    /// </summary>
    /// <param name="code">The code of the zone to update.</param>
    /// <param name="active">The new active status.</param>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Like SetActiveById, the code must resolve to a zone of the current tenant first.
        GenZoneObject item = (await GetFilteredAsync(x => x.ZoneCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }

    #endregion

}
