using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Every single-record lookup adds the current tenant's Eid and Active to its filter, so records of
/// other tenants and inactive records act as if they did not exist.
/// </summary>
public class CycleHorometerService(
    ILogger<CycleHorometerService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : BaseRepository<EquCycleHorometer, ViewEquCycleHorometer, ViewEquCycleHorometerBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Null dependencies fail at construction rather than at first use.
    /// </summary>
    private readonly ILogger<CycleHorometerService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    #region Specific

    /// <summary>
    /// Get a Record by Id
    /// </summary>
    public async Task<EquCycleHorometerObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id
                                        && x.Eid == _global.Eid
                                        && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Get a Full Record by Id
    /// </summary>
    public async Task<ViewEquCycleHorometerObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id
                                            && x.Eid == _global.Eid
                                            && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Get a Base Record by Id
    /// </summary>
    public async Task<ViewEquCycleHorometerBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Get a Records Set by List of Ids
    /// </summary>
    public Task<List<EquCycleHorometerObject>> GetSetByIds(List<int> ids)
    {
        var equCycleHorometer = _context.Set<EquCycleHorometer>();
        var idsObject = ids;
        // The id list joins the table on Id, and the tenant and Active filters apply after the
        // join, so ids of other tenants or inactive rows are dropped silently, without an error.
        // An empty list gives an empty result. Each matched row appears once per copy of its id,
        // so ids [5, 5] return row 5 twice.
        var returnEntity = equCycleHorometer.
            Join(idsObject,
                cycleHorometer => cycleHorometer.Id,
                idsObject => idsObject,
                (cycleHorometer, idsObject) => new
                {
                    cycleHorometer,
                    idsObject
                }).Where(h => h.cycleHorometer.Eid == _global.Eid &&
                              h.cycleHorometer.Active).Select(h => h.cycleHorometer);
        // The query is enumerated synchronously while mapping; the returned Task is already
        // complete and does no asynchronous database work.
        return Task.FromResult(_mapper.Map<List<EquCycleHorometerObject>>(returnEntity));
    }

    /// <summary>
    /// Get a Full Records Set by List of Ids
    /// </summary>
    public Task<List<ViewEquCycleHorometerObject>> GetFullSetByIds(List<int> ids)
    {
        var equCycleHorometer = _context.Set<ViewEquCycleHorometer>();
        var idsObject = ids;
        var returnEntity = equCycleHorometer.
            Join(idsObject,
                cycleHorometer => cycleHorometer.Id,
                idsObject => idsObject,
                (cycleHorometer, idsObject) => new
                {
                    cycleHorometer,
                    idsObject
                }).Where(h => h.cycleHorometer.Eid == _global.Eid &&
                               h.cycleHorometer.Active).Select(h => h.cycleHorometer);
        // The full view keeps the same rules as GetSetByIds: missing ids are skipped, duplicate
        // ids repeat rows, and the query runs synchronously during mapping.
        return Task.FromResult(_mapper.Map<List<ViewEquCycleHorometerObject>>(returnEntity));
    }

    /// <summary>
    /// Get a Base Records Set by List of Ids
    /// </summary>
    public Task<List<ViewEquCycleHorometerBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var equCycleHorometer = _context.Set<ViewEquCycleHorometerBase>();
        var idsObject = ids;
        var returnEntity = equCycleHorometer.
            Join(idsObject,
                cycleHorometer => cycleHorometer.Id,
                idsObject => idsObject,
                (cycleHorometer, idsObject) => new
                {
                    cycleHorometer,
                    idsObject
                }).Where(h => h.cycleHorometer.Eid == _global.Eid &&
                              h.cycleHorometer.Active).Select(h => h.cycleHorometer);
        // The base view keeps the same rules: missing ids are skipped, duplicate ids repeat rows,
        // and the query runs synchronously during mapping.
        return Task.FromResult(_mapper.Map<List<ViewEquCycleHorometerBaseObject>>(returnEntity));
    }

    /// <summary>
    /// Get a Record by Code
    /// </summary>
    public async Task<EquCycleHorometerObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.CycleHorometerCode == code
                                        && x.Eid == _global.Eid
                                        && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Get a Full Record by Code
    /// </summary>
    public async Task<ViewEquCycleHorometerObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.CycleHorometerCode == code
                                            && x.Eid == _global.Eid
                                            && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Get a Base Record by Code
    /// </summary>
    public async Task<ViewEquCycleHorometerBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.CycleHorometerCode == code
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);
    #endregion

    #region GetAll

    /// <summary>
    /// Get a Records Set by SP
    /// </summary>
    public async Task<List<EquCycleHorometerObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null) =>
        _mapper.Map<List<EquCycleHorometerObject>>(await GetAllData<EquCycleHorometer>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Get a Full Records Set by SP
    /// </summary>
    public async Task<List<ViewEquCycleHorometerObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null) =>
        _mapper.Map<List<ViewEquCycleHorometerObject>>(await GetAllData<ViewEquCycleHorometer>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Get a Base Records Set by SP
    /// </summary>
    public async Task<List<ViewEquCycleHorometerBaseObject>> GetAllBase(string cmmKeyword,
        string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewEquCycleHorometerBaseObject>>(await GetAllData<ViewEquCycleHorometerBase>(spName, foreignValue, cmmKeyword));
    #endregion

    #region Inserts

    /// <summary>
    /// Insert one Record
    /// </summary>
    public async Task<EquCycleHorometerObject> Insert(EquCycleHorometerObject input)
        => (await BulkInsert([input])).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Insert a Records Set
    /// </summary>
    public async Task<List<EquCycleHorometerObject>> BulkInsert(List<EquCycleHorometerObject> input)
        => _mapper.Map<List<EquCycleHorometerObject>>(await BulkInsert<EquCycleHorometerObject>(input));
    #endregion

    #region Updates

    /// <summary>
    /// Update one Record by Id
    /// </summary>
    public async Task Update(EquCycleHorometerObject input)
    {
        // Only an existing, active row of the current tenant may be updated; a missing, inactive
        // or foreign id throws NotFound before any write is attempted.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Update a Records Set
    /// </summary>
    public async Task BulkUpdate(List<EquCycleHorometerObject> input)
        => await BulkUpdate<EquCycleHorometerObject>(input);

    /// <summary>
    /// Set Active by Id
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Looking the row up first scopes the switch to the current tenant; the lookup does not
        // require Active, so a row that is already inactive can be reactivated through this method.
        var row = (await GetFilteredAsync(x => x.Id == id
                                               && x.Eid == _global.Eid)).FirstOrDefault()
                  ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(row.Id, active);
    }

    /// <summary>
    /// Set Active by Code
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Codes resolve to an id under the same tenant filter, without requiring Active, so an
        // inactive code can be switched; if several rows share a code, only the first one
        // returned is switched.
        var row = (await GetFilteredAsync(x => x.CycleHorometerCode == code
                                               && x.Eid == _global.Eid)).FirstOrDefault()
                  ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(row.Id, active);
    }
    #endregion
}
