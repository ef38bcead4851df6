/*
 * Reads and writes contract settings records in three shapes: the table entity, a full view and a
 * base view, each mapped to its own object model through AutoMapper. Single-id getters call the
 * base class's filtered helpers and turn an empty result into a NotFound ApiException. Set getters
 * join the caller's id list against the matching context set and map the result before returning a
 * completed task. Writes go through the base BulkInsert and BulkUpdate, with the single-record
 * forms wrapping their input in a one-item list.
 */
using AutoMapper;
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
/// Data service for contract settings records. Every lookup by id is limited to the current tenant
/// (_global.Eid) and, except in SetActiveById, to active rows.
/// </summary>
public class SettingsContractService : BaseRepository<CntSettingsContract, ViewCntSettingsContract, ViewCntSettingsContractBase, CYDEVEXContext>
{
    /// <summary>
    ///     Logger
    /// </summary>
    private readonly ILogger<SettingsContractService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor runs before these null checks, so it receives context and global even
    /// when they are null.
    /// </summary>
    public SettingsContractService(ILogger<SettingsContractService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<CntSettingsContractObject> GetById(int id)
    {
        var listData = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // If no row matches the id, tenant and active flag, the caller gets NotFound rather than
        // null.
        return listData.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCntSettingsContractObject> GetFullById(int id)
    {
        var listData = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return listData.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCntSettingsContractBaseObject> GetBaseById(int id)
    {
        var listData = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return listData.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids that are missing, inactive or belong to another tenant are dropped without error, so the
    /// result can be shorter than ids. A repeated id yields a repeated row: for ids [3, 3, 7] with
    /// record 7 inactive, the list holds record 3 twice. An empty ids list gives an empty result.
    /// </summary>
    public Task<List<CntSettingsContractObject>> GetSetByIds(List<int> ids)
    {
        var cntSettingsContracts = _context.Set<CntSettingsContract>();
        var data = from cntSettingsContract in cntSettingsContracts
                   join idsObject in ids on cntSettingsContract.Id equals idsObject
                   where cntSettingsContract.Eid == _global.Eid && cntSettingsContract.Active
                   select cntSettingsContract;
        // Mapping to a List enumerates the query here, so the database work runs before the task
        // is returned. Because the method is not async, an exception is thrown directly to the
        // caller instead of being stored in the task.
        return System.Threading.Tasks.Task.FromResult(_mapper.Map<List<CntSettingsContractObject>>(data));
    }

    public Task<List<ViewCntSettingsContractObject>> GetFullSetByIds(List<int> ids)
    {
        var cntSettingsContracts = _context.Set<ViewCntSettingsContract>();
        var data = from cntSettingsContract in cntSettingsContracts
                   join idsObject in ids on cntSettingsContract.Id equals idsObject
                   where cntSettingsContract.Eid == _global.Eid && cntSettingsContract.Active
                   select cntSettingsContract;
        return System.Threading.Tasks.Task.FromResult(_mapper.Map<List<ViewCntSettingsContractObject>>(data));
    }

    public Task<List<ViewCntSettingsContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var cntSettingsContracts = _context.Set<ViewCntSettingsContractBase>();
        var data = from cntSettingsContract in cntSettingsContracts
                   join idsObject in ids on cntSettingsContract.Id equals idsObject
                   where cntSettingsContract.Eid == _global.Eid && cntSettingsContract.Active
                   select cntSettingsContract;
        return System.Threading.Tasks.Task.FromResult(_mapper.Map<List<ViewCntSettingsContractBaseObject>>(data));
    }

    /// <summary>
    ///     The method permit to get all data and add filter query
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<CntSettingsContractObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments are passed to GetAllData in the order spName, foreignValue, cmmKeyword,
        // which differs from this method's parameter order.
        return _mapper.Map<List<CntSettingsContractObject>>(await GetAllData<CntSettingsContract>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    ///     The method permit to get all data and add filter query
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<ViewCntSettingsContractObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCntSettingsContractObject>>(await GetAllData<ViewCntSettingsContract>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    ///     The method permit to get all data and add filter query
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<ViewCntSettingsContractBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCntSettingsContractBaseObject>>(await GetAllData<ViewCntSettingsContractBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<CntSettingsContractObject> Insert(CntSettingsContractObject input)
    {
        // Inserting a single record reuses the bulk path so both forms share one code path.
        var response = await BulkInsert(new List<CntSettingsContractObject> { input });
        // An empty result from the bulk insert is reported as BadRequest.
        return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<CntSettingsContractObject>> BulkInsert(List<CntSettingsContractObject> input)
    {
        return _mapper.Map<List<CntSettingsContractObject>>(await base.BulkInsert<CntSettingsContractObject>(input));
    }

    public async System.Threading.Tasks.Task Update(CntSettingsContractObject input)
    {
        // The result is discarded; the call only acts as a guard. A missing, inactive or
        // other-tenant id throws NotFound here, so BulkUpdate is never reached for it.
        await GetById(input.Id);
        await BulkUpdate(new List<CntSettingsContractObject> { input });
    }

    /// <summary>
    /// No tenant or active check is made here, so callers that use this method directly skip the
    /// guard that Update applies.
    /// </summary>
    public async System.Threading.Tasks.Task BulkUpdate(List<CntSettingsContractObject> input)
    {
        await base.BulkUpdate(input);
    }

    public async System.Threading.Tasks.Task SetActiveById(int id, bool active)
    {
        // The lookup is limited to the current tenant but accepts inactive records, so a
        // deactivated record can be switched back.
        var listData = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var data = listData.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id is taken from the loaded record, so only a record that passed the tenant check is
        // switched.
        await Active(data.Id, active);
    }
}
