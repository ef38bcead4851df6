/*
 * Serves tenant-scoped reads, inserts, updates and activation changes for units, leaving most data
 * access to the inherited BaseRepository and mapping results to transfer objects with AutoMapper.
 * Lookups by id or code come in three shapes: the unit table, a full view and a base view. Each
 * single lookup turns an empty result into a NotFound ApiException. Insert and Update both go
 * through the bulk paths, and Update first calls GetById so that it only touches an active unit of
 * the current tenant.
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

public class UnitService : BaseRepository<GenUnit, ViewGenUnit, ViewGenUnitBase, CYDEVEXContext>
{
    private readonly ILogger<UnitService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key that every query in this class compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    public UnitService(
        ILogger<UnitService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
    )
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    public async Task<GenUnitObject> GetById(int id)
    {
        // Every single-unit Get lookup limits results to the current tenant (_global.Eid) and to
        // active rows. A missing, inactive or other-tenant unit gives NotFound, never null.
        var unit = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return unit.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenUnitObject> GetFullById(int id)
    {
        // Uses the same filter as GetById, but reads the full view through GetViewFilteredAsync.
        var unit = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return unit.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenUnitBaseObject> GetBaseById(int id)
    {
        // Uses the same filter again, this time against the base view.
        var unit = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return unit.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<GenUnitObject>> GetSetByIds(List<int> ids)
    {
        // The inner join keeps one row per matching list entry. Ids with no active unit in this
        // tenant are dropped without an error, and an empty list gives an empty result. If 5
        // appears twice in ids, unit 5 comes back twice.
        var query = _context.Set<GenUnit>()
            .Join(ids, unit => unit.Id, idsObject => idsObject, (unit, idsObject) => new { unit, idsObject })
            .Where(h => h.unit.Eid == _global.Eid && h.unit.Active)
            .Select(h => h.unit);
        
        // The query is enumerated by the mapping call before this method returns, so the returned
        // task is already complete.
        return Task.FromResult(_mapper.Map<List<GenUnitObject>>(query));
    }

    public Task<List<ViewGenUnitObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewGenUnit>()
            .Join(ids, unit => unit.Id, idsObject => idsObject, (unit, idsObject) => new { unit, idsObject })
            .Where(h => h.unit.Eid == _global.Eid && h.unit.Active)
            .Select(h => h.unit);
        
        // Behaves like GetSetByIds, but reads the full view.
        return Task.FromResult(_mapper.Map<List<ViewGenUnitObject>>(query));
    }

    public Task<List<ViewGenUnitBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewGenUnitBase>()
            .Join(ids, unit => unit.Id, idsObject => idsObject, (unit, idsObject) => new { unit, idsObject })
            .Where(h => h.unit.Eid == _global.Eid && h.unit.Active)
            .Select(h => h.unit);
        
        // Behaves like GetSetByIds, but reads the base view.
        return Task.FromResult(_mapper.Map<List<ViewGenUnitBaseObject>>(query));
    }
    
    // Obtener por codigo

    public async Task<GenUnitObject> GetByCode(string code)
    {
        // The code must match exactly. If several active units of the tenant share a code, only
        // the first row returned is used.
        var unit = await GetFilteredAsync(x => x.UnitCode == code && x.Eid == _global.Eid && x.Active);
        
        return unit.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenUnitObject> GetFullByCode(string code)
    {
        var unit = await GetViewFilteredAsync(x => x.UnitCode == code && x.Eid == _global.Eid && x.Active);
        
        return unit.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenUnitBaseObject> GetBaseByCode(string code)
    {
        var unit = await GetViewBaseFilteredAsync(x => x.UnitCode == code && x.Eid == _global.Eid && x.Active);
        
        return unit.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<GenUnitObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // The inherited GetAllData takes spName, foreignValue and cmmKeyword in a different order
        // from this method's parameters.
        var units = await GetAllData<GenUnit>(spName, foreignValue, cmmKeyword);
        
        // The full and base variants below differ only in the entity set they read and the type
        // they map to.
        return _mapper.Map<List<GenUnitObject>>(units);
    }
    
    public async Task<List<ViewGenUnitObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var units = await GetAllData<ViewGenUnit>(spName, foreignValue, cmmKeyword);
        
        return _mapper.Map<List<ViewGenUnitObject>>(units);
    }
    
    public async Task<List<ViewGenUnitBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var units = await GetAllData<ViewGenUnitBase>(spName, foreignValue, cmmKeyword);
        
        return _mapper.Map<List<ViewGenUnitBaseObject>>(units);
    }
    
    public async Task<GenUnitObject> Insert(GenUnitObject input)
    {
        // Wraps the single unit in a list so that inserts have one path. An empty result from the
        // bulk insert becomes BadRequest.
        var unitObject = await BulkInsert(new List<GenUnitObject> { input });
        
        return unitObject.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenUnitObject>> BulkInsert(List<GenUnitObject> input)
    {
        // Maps the list returned by the generic base BulkInsert to the GenUnitObject list that
        // callers receive.
        var units = _mapper.Map<List<GenUnitObject>>(await BulkInsert<GenUnitObject>(input));
        
        return units;
    }

    public async Task Update(GenUnitObject input)
    {
        // The result is discarded. This call exists to throw NotFound before any write when the
        // unit is missing, inactive or belongs to another tenant.
        await GetById(input.Id);

        await BulkUpdate(new List<GenUnitObject>() { input });
    }

    public async Task BulkUpdate(List<GenUnitObject> input)
    {
        // Unlike Update, this does no existence or tenant check on the units it receives.
        await BulkUpdate<GenUnitObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Looks the unit up within the current tenant whether it is active or not, so an inactive
        // unit can be switched back on.
        var units = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var unit = units.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // Passes the id of the row that was found, so the change only reaches a unit of the
        // current tenant.
        await Active(unit.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same lookup rule as SetActiveById: a unit of the current tenant, active or not, is found
        // by its code.
        var unit = (await GetFilteredAsync(x => x.UnitCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // Switches the unit by the id found through its code, not by the code itself.
        await Active(unit.Id, active);
    }
}
