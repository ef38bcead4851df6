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

/// <summary>
/// Reads, inserts, updates and on/off switching of report field types, always scoped to the tenant
/// given by the global Eid.
/// </summary>
public class TypeFieldReportService : BaseRepository<RepTypeFieldReport, ViewRepTypeFieldReport, ViewRepTypeFieldReportBase, CYDEVEXContext>
{
    private readonly ILogger<TypeFieldReportService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public TypeFieldReportService(ILogger<TypeFieldReportService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Each dependency is checked for null so a broken registration fails at construction
        // instead of at first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    // ==================== GETTER METHODS ====================
    
    /// <summary>
    /// Get an object on the table RepTypeFieldReport by an Id
    /// </summary>
    /// <param name="id"></param>
    /// <returns>RepTypeFieldReportObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<RepTypeFieldReportObject> GetById(int id)
    {
        // Every Get lookup also filters on the current tenant and on Active, so records of another
        // tenant and deactivated ones both come back as not-found rather than as a distinct error.
        var model = (await GetFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid && x.Active)));

        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get an object on the view ViewRepTypeFieldReport by an Id
    /// </summary>
    /// <param name="id"></param>
    /// <returns>ViewRepTypeFieldReportObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewRepTypeFieldReportObject> GetFullById(int id)
    {
        var model = (await GetViewFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid && x.Active)));

        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Get an object on the view ViewRepTypeFieldReportBase by an Id
    /// </summary>
    /// <param name="id"></param>
    /// <returns>ViewRepTypeFieldReportBaseObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewRepTypeFieldReportBaseObject> GetBaseById(int id)
    {
        var model = (await GetViewBaseFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid && x.Active)));

        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get all objects on the table RepTypeFieldReport by a set of Ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns>List&lt;RepTypeFieldReportObject&gt;</returns>
    public Task<List<RepTypeFieldReportObject>> GetSetByIds(List<int> ids)
    {
        // The join runs against the in-memory id list, so duplicate ids in the list can yield the
        // same record more than once; an empty list gives an empty result, not a not-found error.
        // Ids that are inactive or belong to another tenant are dropped silently.
        var result = from typeFieldReport in _context.Set<RepTypeFieldReport>()
            join idsObject in ids on
                typeFieldReport.Id equals idsObject
            where typeFieldReport.Eid == _global.Eid && typeFieldReport.Active
            select typeFieldReport;

        // The query is only enumerated here by the mapper, synchronously, and the finished list is
        // wrapped in a completed task, so the database work happens before the caller awaits.
        return Task.FromResult(_mapper.Map<List<RepTypeFieldReportObject>>(result));
    }
    
    /// <summary>
    /// Get all objects on the view ViewRepTypeFieldReport by a set of Ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns>List&lt;ViewRepTypeFieldReportObject&gt;</returns>
    public Task<List<ViewRepTypeFieldReportObject>> GetFullSetByIds(List<int> ids)
    {
        var result = from typeFieldReport in _context.Set<ViewRepTypeFieldReport>()
            join idsObject in ids on
                typeFieldReport.Id equals idsObject
            where typeFieldReport.Eid == _global.Eid && typeFieldReport.Active
            select typeFieldReport;

        return Task.FromResult(_mapper.Map<List<ViewRepTypeFieldReportObject>>(result));
    }
    
    /// <summary>
    /// Get all objects on the view ViewRepTypeFieldReportBase by a set of Ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns>List&lt;ViewRepTypeFieldReportBaseObject&gt;</returns>
    public Task<List<ViewRepTypeFieldReportBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = from typeFieldReport in _context.Set<ViewRepTypeFieldReportBase>()
            join idsObject in ids on
                typeFieldReport.Id equals idsObject
            where typeFieldReport.Eid == _global.Eid && typeFieldReport.Active
            select typeFieldReport;

        return Task.FromResult(_mapper.Map<List<ViewRepTypeFieldReportBaseObject>>(result));
    }
    
    /// <summary>
    /// Get an object on the table RepTypeFieldReport by a code
    /// </summary>
    /// <param name="code"></param>
    /// <returns>RepTypeFieldReportObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<RepTypeFieldReportObject> GetByCode(string code)
    {
        // Codes are not unique by this query; the first active match for the current tenant is
        // taken.
        var model = (await GetFilteredAsync(x => (x.TypeFieldReportCode == code && x.Eid == _global.Eid && x.Active)));

        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Get an object on the view ViewRepTypeFieldReport by a code
    /// </summary>
    /// <param name="code"></param>
    /// <returns>ViewRepTypeFieldReportObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewRepTypeFieldReportObject> GetFullByCode(string code)
    {
        var model = (await GetViewFilteredAsync(x => (x.TypeFieldReportCode == code && x.Eid == _global.Eid && x.Active)));

        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Get an object on the view ViewRepTypeFieldReportBase by a code
    /// </summary>
    /// <param name="code"></param>
    /// <returns>ViewRepTypeFieldReportBaseObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewRepTypeFieldReportBaseObject> GetBaseByCode(string code)
    {
        var model = (await GetViewBaseFilteredAsync(x => (x.TypeFieldReportCode == code && x.Eid == _global.Eid && x.Active)));

        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Get all objects on the table RepTypeFieldReport
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns>List&lt;RepTypeFieldReportObject&gt;</returns>
    public async Task<List<RepTypeFieldReportObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = default)
    {
        // The keyword, optional procedure name and foreign value are passed straight on to
        // GetAllData, which decides how the listing is filtered.
        return _mapper.Map<List<RepTypeFieldReportObject>>(await GetAllData<RepTypeFieldReport>(spName, foreignValue,cmmKeyword));
    }

    /// <summary>
    /// Get all objects on the view ViewRepTypeFieldReport
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns>List&lt;ViewRepTypeFieldReportObject&gt;</returns>
    public async Task<List<ViewRepTypeFieldReportObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = default)
    {
        return _mapper.Map<List<ViewRepTypeFieldReportObject>>(await GetAllData<ViewRepTypeFieldReport>(spName, foreignValue, cmmKeyword));
    }
    
    /// <summary>
    /// Get all objects on the view ViewRepTypeFieldReportBase
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns>List&lt;ViewRepTypeFieldReportBaseObject&gt;</returns>
    public async Task<List<ViewRepTypeFieldReportBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = default)
    {
        return _mapper.Map<List<ViewRepTypeFieldReportBaseObject>>(await GetAllData<ViewRepTypeFieldReportBase>(spName, foreignValue, cmmKeyword));
    }

    // ==================== INSERT METHODS ====================
    
    /// <summary>
    /// Insert an object of RepTypeFieldReportObject type in the database
    /// </summary>
    /// <param name="input"></param>
    /// <returns>RepTypeFieldReportObject</returns>
    /// <exception cref="ApiException"></exception>
    public async Task<RepTypeFieldReportObject> Insert(RepTypeFieldReportObject input)
    {
        // The single insert goes through the list path so both share the same insert and mapping
        // behaviour.
        var model = await BulkInsert(new List<RepTypeFieldReportObject> { input });
        
        // A single insert that comes back with no row is reported as a bad request rather than
        // returning null.
        return model.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Insert a List of objects of RepTypeFieldReportObject type in the database
    /// </summary>
    /// <param name="input"></param>
    /// <returns>List&lt;RepTypeFieldReportObject&gt;</returns>
    public async Task<List<RepTypeFieldReportObject>> BulkInsert(List<RepTypeFieldReportObject> input)
    {
        var model = _mapper.Map<List<RepTypeFieldReportObject>>(await BulkInsert<RepTypeFieldReportObject>(input));
        
        return model;
    }

    // ==================== UPDATE METHODS ====================
    
    /// <summary>
    /// Update an object of RepTypeFieldReportObject type in the database
    /// </summary>
    /// <param name="input"></param>
    public async Task Update(RepTypeFieldReportObject input)
    {
        // This lookup runs first so that updating an id that is missing, inactive or owned by
        // another tenant fails with not-found before anything is written; BulkUpdate called
        // directly skips that check.
        await GetById(input.Id);
        await BulkUpdate(new List<RepTypeFieldReportObject> { input });
    }

    /// <summary>
    /// Update a List of objects of RepTypeFieldReportObject type in the database
    /// </summary>
    /// <param name="input"></param>
    public async Task BulkUpdate(List<RepTypeFieldReportObject> input)
    {
        await BulkUpdate<RepTypeFieldReportObject>(input);
    }
    
    // ==================== ACTIVE METHODS ====================
    
    /// <summary>
    /// Activates or deactivates an object on the RepTypeFieldReport table using its Id  
    /// </summary>
    /// <param name="id"></param>
    /// <param name="active"></param>
    public async Task SetActiveById(int id, bool active)
    {
        // Resolving the record first limits the switch to records of the current tenant, active or
        // not, so a record that is already inactive can be switched back on through this method;
        // any other id gives not-found.
        var model = (await GetFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid))).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(model.Id, active);
    }
    
    /// <summary>
    /// Activates or deactivates an object on the RepTypeFieldReport table using its Code  
    /// </summary>
    /// <param name="code"></param>
    /// <param name="active"></param>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id first because the switch works by id; only a record of
        // the current tenant with this code, active or not, is found, otherwise not-found is thrown.
        var model = (await GetFilteredAsync(x => (x.TypeFieldReportCode == code && x.Eid == _global.Eid))).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // When several records share the code, only the first one returned is switched.
        await Active(model.Id, active);
    }
}
