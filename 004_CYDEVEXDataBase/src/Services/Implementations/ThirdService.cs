using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

public class ThirdService : BaseRepository<TerThird, ViewTerThird, ViewTerThirdBase, CYDEVEXContext>
{
    #region Constructor

    private readonly ILogger<ThirdService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ThirdService(ILogger<ThirdService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(
        context, global)
    {
        // Each dependency is checked eagerly so that a missing registration fails at construction
        // rather than on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion

    #region Get Services

    /// <summary>
    /// Get element by the id in the database
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<TerThirdObject> GetById(int id)
    {
        // Every Get lookup filters by the current tenant's Eid and by Active. An id owned by
        // another tenant or marked inactive is therefore indistinguishable from a missing one and
        // raises NotFound.
        var element = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                      throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get element full by the id in the database
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ViewTerThirdObject> GetFullById(int id)
    {
        var element = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                      throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get element base by the id in the database
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ViewTerThirdBaseObject> GetBaseById(int id)
    {
        var element =
            (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }
    
    /// <summary>
    /// Get element by the ids in the database
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public Task<List<TerThirdObject>> GetSetByIds(List<int> ids)
    {
        // The in-memory id list is joined against the table and then narrowed to the current
        // tenant's active rows. Ids from other tenants, inactive rows and unknown ids drop out
        // silently instead of raising NotFound. An empty list gives an empty result, and a
        // repeated id yields the row once per occurrence.
        var data = _context.Set<TerThird>().Join(ids, third => third.Id, idsObject => idsObject, (third, idsObject) => new
        {
            third,
            idsObject
        }).Where(x => x.third.Eid == _global.Eid && x.third.Active).Select(x => x.third);
        
        // The query is enumerated by the mapping call, so the work finishes before the
        // already-completed task is returned.
        return Task.FromResult(_mapper.Map<List<TerThirdObject>>(data));
    }
    
    /// <summary>
    /// Get element full by the ids in the database
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public Task<List<ViewTerThirdObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the full view; the duplicate and
        // missing-id rules are the same.
        var data = _context.Set<ViewTerThird>().Join(ids, third => third.Id, idsObject => idsObject, (third, idsObject) => new
        {
            third,
            idsObject
        }).Where(x => x.third.Eid == _global.Eid && x.third.Active).Select(x => x.third);
        
        return Task.FromResult(_mapper.Map<List<ViewTerThirdObject>>(data));
    }
    
    /// <summary>
    /// Get element base by the ids in the database
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public Task<List<ViewTerThirdBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the base view.
        var data = _context.Set<ViewTerThirdBase>().Join(ids, third => third.Id, idsObject => idsObject, (third,
            idsObject) => new
        {
            third,
            idsObject
        }).Where(x => x.third.Eid == _global.Eid && x.third.Active).Select(x => x.third);
        
        return Task.FromResult(_mapper.Map<List<ViewTerThirdBaseObject>>(data));
    }

    /// <summary>
    /// Get element by the code in the database
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public async Task<TerThirdObject> GetByCode(string code)
    {
        // If more than one active row in the tenant shares the code, only the first one returned
        // is used.
        var element = (await GetFilteredAsync(x => x.ThirdCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get element full by the code in the database
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public async Task<ViewTerThirdObject> GetFullByCode(string code)
    {
        var element = (await GetViewFilteredAsync(x => x.ThirdCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get element base by the code in the database
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public async Task<ViewTerThirdBaseObject> GetBaseByCode(string code)
    {
        var element = (await GetViewBaseFilteredAsync(x => x.ThirdCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get all element table in TerThird in the database
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<TerThirdObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // The keyword, stored-procedure name and foreign value are handed unchanged to the base
        // GetAllData, which decides how they filter the rows.
        var element = _mapper.Map<List<TerThirdObject>>(
            await GetAllData<TerThird>(spName, foreignValue, cmmKeyword));
        return element;
    }

    /// <summary>
    /// Get all element full in TerThird table in the database
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<ViewTerThirdObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var element = _mapper.Map<List<ViewTerThirdObject>>(
            await GetAllData<ViewTerThird>(spName, foreignValue, cmmKeyword));
        return element;
    }

    /// <summary>
    /// Get all element base in TerThird table in the database
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<ViewTerThirdBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var element = _mapper.Map<List<ViewTerThirdBaseObject>>(
            await GetAllData<ViewTerThirdBase>(spName, foreignValue, cmmKeyword));
        return element;
    }

    #endregion

    #region Set Services

    /// <summary>
    /// Save an object in the database in TerThird table
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task<TerThirdObject> Insert(TerThirdObject input)
    {
        // A single record goes through the bulk path as a one-item list. An empty result from the
        // insert is reported as BadRequest rather than returned as null.
        var saved = (await BulkInsert([input])).FirstOrDefault() ??
                    throw new ApiException(StatusCodeEnum.BadRequest);
        return saved;
    }
    
    /// <summary>
    /// Save an list of objects in the database in TerThird table
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task<List<TerThirdObject>> BulkInsert(List<TerThirdObject> input)
    {
        var element = _mapper.Map<List<TerThirdObject>>(await BulkInsert<TerThirdObject>(input));
        return element;
    }
    #endregion

    #region Modification

    /// <summary>
    /// Update an object in the database in TerThird table
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task Update(TerThirdObject input)
    {
        // Loading the record first makes the update fail with NotFound unless the id is an active
        // record of the current tenant. BulkUpdate itself does no such check.
        _ = await GetById(input.Id);
        await BulkUpdate([input]);
    }
    
    /// <summary>
    /// Update an list of objects in the database in TerThird table
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task BulkUpdate(List<TerThirdObject> input)
    {
        await BulkUpdate<TerThirdObject>(input);
    }

    #endregion

    #region Delete Set Services

    /// <summary>
    /// Change the state of TerThird by the id in the database.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="active"></param>
    /// <returns></returns>
    public async Task SetActiveById(int id, bool active)
    {
        // Reactivating or deactivating by id needs the record to exist under the current tenant's
        // Eid, active or not, at lookup time. A missing or filtered-out id raises NotFound before
        // Active is called.
        var element = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(element.Id, active);
    }

    /// <summary>
    /// Change the state of Third the code in the database.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="active"></param>
    /// <returns></returns>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id under the same tenant filter, active or not, before the
        // state change.
        var element = (await GetFilteredAsync(x => x.ThirdCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(element.Id, active);
    }

    #endregion
}
