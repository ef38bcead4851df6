using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

public class OptionReportService : BaseRepository<RepOptionReport, ViewRepOptionReport, ViewRepOptionReportBase, CYDEVEXContext>
{
    private readonly ILogger<OptionReportService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    public OptionReportService(
        ILogger<OptionReportService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        // Each dependency is checked here, so a missing registration fails when the service is
        // built and not on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Return a object given an id
    /// </summary>
    public async Task<RepOptionReportObject> GetById(int id)
    {
        // Every GetBy lookup is limited to the current company (_global.Eid) and to active rows,
        // so inactive records are reported as not found.
        var entities = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Return a object given an id
    /// </summary>
    public async Task<ViewRepOptionReportObject> GetFullById(int id)
    {
        var entities = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Return a object given an id
    /// </summary>
    public async Task<ViewRepOptionReportBaseObject> GetBaseById(int id)
    {
        var entities = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Return a object list given ids
    /// </summary>
    public Task<List<RepOptionReportObject>> GetSetByIds(List<int> ids)
    {
        try
        {
            // The query is deferred and only runs when the mapper enumerates it on the next line,
            // so database errors surface there, inside this try block. Ids with no match, an
            // inactive record or another company's Eid are silently left out, and an empty list
            // gives an empty result. A repeated id yields the record once per repetition, because
            // a join emits one row per matching pair.
            var optionReports = from optionReport in _context.Set<RepOptionReport>()
                      join idsObject in ids on optionReport.Id equals idsObject
                      where optionReport.Eid == _global.Eid && optionReport.Active
                      select optionReport;
            // The work runs synchronously; Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<RepOptionReportObject>>(optionReports));
        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
            throw;
        }
    }
    
    /// <summary>
    /// Return a object list given ids
    /// </summary>
    public Task<List<ViewRepOptionReportObject>> GetFullSetByIds(List<int> ids)
    {
        try
        {
            // Same rules as GetSetByIds, read from the full view.
            var optionReports = from optionReport in _context.Set<ViewRepOptionReport>()
                                join idsObject in ids on optionReport.Id equals idsObject
                                where optionReport.Eid == _global.Eid && optionReport.Active
                                select optionReport;
            return Task.FromResult(_mapper.Map<List<ViewRepOptionReportObject>>(optionReports));
        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
            throw;
        }
    }
    
    /// <summary>
    /// Return a object list given ids
    /// </summary>
    public Task<List<ViewRepOptionReportBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        try
        {
            // Same rules as GetSetByIds, read from the base view.
            var optionReports = from optionReport in _context.Set<ViewRepOptionReportBase>()
                                join idsObject in ids on optionReport.Id equals idsObject
                                where optionReport.Eid == _global.Eid && optionReport.Active
                                select optionReport;
            return Task.FromResult(_mapper.Map<List<ViewRepOptionReportBaseObject>>(optionReports));
        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
            throw;
        }
    }

    /// <summary>
    /// Return a object given a code
    /// </summary>
    public async Task<RepOptionReportObject> GetByCode(string code)
    {
        // If several active rows share the same code, the first one returned is used and the rest
        // are ignored.
        var entities = await GetFilteredAsync(x => x.OptionReportCode == code && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Return a object given a code
    /// </summary>
    public async Task<ViewRepOptionReportObject> GetFullByCode(string code)
    {
        var entities = await GetViewFilteredAsync(x => x.OptionReportCode == code && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Return a object given a code
    /// </summary>
    public async Task<ViewRepOptionReportBaseObject> GetBaseByCode(string code)
    {
        var entities = await GetViewBaseFilteredAsync(x => x.OptionReportCode == code && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Service to Get All Option Reports
    /// </summary>
    public async Task<List<RepOptionReportObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The stored procedure name and foreign value are optional and are handed to the base
        // class unchanged, together with the keyword.
        var result = await GetAllData<RepOptionReport>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<RepOptionReportObject>>(result);
    }
    
    /// <summary>
    /// Service to Get All Option Reports from the full view
    /// </summary>
    public async Task<List<ViewRepOptionReportObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewRepOptionReport>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewRepOptionReportObject>>(result);
    }
    
    /// <summary>
    /// Service to Get All Option Reports from the base view
    /// </summary>
    public async Task<List<ViewRepOptionReportBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewRepOptionReportBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewRepOptionReportBaseObject>>(result);
    }

    /// <summary>
    /// Service to Insert a Option Report
    /// </summary>
    public async Task<RepOptionReportObject> Insert(RepOptionReportObject input)
    {
        // Wraps the single input in a one-item list so that single and bulk inserts share the same
        // path.
        var result = await BulkInsert([input]);
        // An empty insert result is reported as BadRequest rather than NotFound.
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }
    
    /// <summary>
    /// Service to bulk Insert a list of Option Reports
    /// </summary>
    public async Task<List<RepOptionReportObject>> BulkInsert(List<RepOptionReportObject> input)
    {
        var result = _mapper.Map<List<RepOptionReportObject>>(await BulkInsert<RepOptionReportObject>(input));

        return result;
    }

    /// <summary>
    /// Service to update a Option Report
    /// </summary>
    public async Task Update(RepOptionReportObject input)
    {
        // Looks the record up first so that an unknown id, an inactive record or one belonging to
        // another company throws NotFound before anything is written.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    
    /// <summary>
    /// Service to bulk-update a list of Option Reports
    /// </summary>
    public async Task BulkUpdate(List<RepOptionReportObject> input)
    {
        await BulkUpdate<RepOptionReportObject>(input);
    }

    /// <summary>
    /// Service to set the active state of a Option Report by Id
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches active and inactive records, so calling this with active set to true
        // on a record that is already inactive reactivates it.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(result.Id, active);
    }
    
    /// <summary>
    /// Service to set the active state of a Option Report by Code
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id among active and inactive records of the current company,
        // so reactivating by code works as well.
        var result = (await GetFilteredAsync(x => x.OptionReportCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(result.Id, active);
    }
}
