/*
 * Reads, writes and schedules programming records for the current tenant on top of a generic
 * repository. Each read comes in three shapes: the OrtProgramming table entity, the
 * ViewOrtProgramming view and the ViewOrtProgrammingBase view. Single lookups go through the
 * repository's filtered queries, and set lookups join each set against the caller's ids. List
 * reads forward to GetAllData, and AutoMapper turns the results into transport objects. Tenant and
 * user identity come from the shared Global instance, never from callers, and two stored
 * procedures are wrapped: _ScheduleOTs, fed with work-order and user id tables, and
 * _GetInboxServices, which fills the inbox response.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Manager;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service for handling operations related to ProgrammingService.
/// </summary>
public class ProgrammingService(
    ILogger<ProgrammingService> logger, 
    CYDEVEXContext context, 
    Global global, 
    IMapper mapper) : BaseRepository<OrtProgramming, ViewOrtProgramming, ViewOrtProgrammingBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is checked at construction, so a null one fails at once with
    /// ArgumentNullException instead of at first use.
    /// </summary>
    private readonly ILogger<ProgrammingService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<OrtProgrammingObject> GetById(int id)
    {
        // Every GetBy read is filtered by tenant (Eid) and Active, so an inactive or
        // other-tenant record reports NotFound exactly like an absent one.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Same lookup rule as GetById, but the Id, Eid and Active columns are read from the full view.
    /// </summary>
    public async Task<ViewOrtProgrammingObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewOrtProgrammingBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Joins the entity set against the caller's ids, then keeps only active rows of the current
    /// tenant. An id listed twice yields its record twice, and unmatched ids are dropped without
    /// error, so the result can be shorter than the input and never raises NotFound.
    /// </summary>
    public Task<List<OrtProgrammingObject>> GetSetByIds(List<int> ids)
    {
        var query = _context.Set<OrtProgramming>().Join(
                ids,
                programming => programming.Id,
                idsObject => idsObject,
                (programming, idsObject) => new { programming, idsObject })
            .Where(x => x.programming.Eid == _global.Eid && x.programming.Active)
            .Select(x => x.programming);
        // The mapper enumerates the query synchronously, so the returned Task is already completed
        // when it is handed back.
        return Task.FromResult(_mapper.Map<List<OrtProgrammingObject>>(query));
    }
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the full view.
    /// </summary>
    public Task<List<ViewOrtProgrammingObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewOrtProgramming>().Join(
                ids,
                programming => programming.Id,
                idsObject => idsObject,
                (programming, idsObject) => new { programming, idsObject })
            .Where(x => x.programming.Eid == _global.Eid && x.programming.Active)
            .Select(x => x.programming);
        return Task.FromResult(_mapper.Map<List<ViewOrtProgrammingObject>>(query));
    }
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the base view.
    /// </summary>
    public Task<List<ViewOrtProgrammingBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewOrtProgrammingBase>().Join(
                ids,
                programming => programming.Id,
                idsObject => idsObject,
                (programming, idsObject) => new { programming, idsObject })
            .Where(x => x.programming.Eid == _global.Eid && x.programming.Active)
            .Select(x => x.programming);
        return Task.FromResult(_mapper.Map<List<ViewOrtProgrammingBaseObject>>(query));
    }
    /// <summary>
    /// Matches by code. If several active records of the tenant share a code, only the first one
    /// returned is used.
    /// </summary>
    public async Task<OrtProgrammingObject> GetByCode(string code)
    {
        var result = await GetFilteredAsync(x => x.ProgrammingCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

    }
    public async Task<ViewOrtProgrammingObject> GetFullByCode(string code)
    {
        var result = await GetViewFilteredAsync(x => x.ProgrammingCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewOrtProgrammingBaseObject> GetBaseByCode(string code)
    {
        var result = await GetViewBaseFilteredAsync(x => x.ProgrammingCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }


    /// <summary>
    /// The three arguments are forwarded to GetAllData in a different order: spName, foreignValue,
    /// then cmmKeyword.
    /// </summary>
    public async Task<List<OrtProgrammingObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<OrtProgrammingObject>>(await GetAllData<OrtProgramming>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewOrtProgrammingObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewOrtProgrammingObject>>(await GetAllData<ViewOrtProgramming>(spName, foreignValue, cmmKeyword));
    }
     
    public async Task<List<ViewOrtProgrammingBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewOrtProgrammingBaseObject>>(await GetAllData<ViewOrtProgrammingBase>(spName, foreignValue, cmmKeyword));
    }
    
    /// <summary>
    /// A single insert goes through the bulk path as a one-item list. An empty result is reported
    /// as BadRequest rather than NotFound.
    /// </summary>
    public async Task<OrtProgrammingObject> Insert(OrtProgrammingObject input)
    {
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }
    public async Task<List<OrtProgrammingObject>> BulkInsert(List<OrtProgrammingObject> input)
    {
        return _mapper.Map<List<OrtProgrammingObject>>(await BulkInsert<OrtProgrammingObject>(input));
    }

    public async Task Update(OrtProgrammingObject input)
    {
        // This lookup runs only for its side effect and its result is discarded. An absent,
        // inactive or other-tenant id throws NotFound before anything is written; BulkUpdate
        // called directly has no such check here.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    public async Task BulkUpdate(List<OrtProgrammingObject> input)
    {
        await BulkUpdate<OrtProgrammingObject>(input);
    }

    /// <summary>
    /// Resolves the id through the tenant-filtered lookup, active or not, so any record of the
    /// current tenant, including an inactive one, can reach the toggle.
    /// </summary>
    public async Task SetActiveById(int id, bool active) => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)).Id, active);
    /// <summary>
    /// Same lookup rule as SetActiveById, keyed by code; when several records share a code,
    /// the first one returned is toggled.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active) => await Active(((await GetFilteredAsync(x => x.ProgrammingCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)).Id, active);

    public async Task GenerateByWorkorders(GenerateByWorkordersRequest input)
    {
        // Both id lists are sent as table-valued parameters of type dbo.typ_ids with a single Id
        // column. The scheduling values come from the request, while the user id, tenant and Uid
        // come from Global.
        await ExecuteSP("_ScheduleOTs",
            new SqlParameter("@IdsOTs", SqlDbType.Structured)
                {SqlDbType = SqlDbType.Structured, TypeName = "dbo.typ_ids", Value = input.IdsWorkorder.ToDataTable("Id")},
            new SqlParameter("@IdsTecnicos", SqlDbType.Structured)
                {SqlDbType = SqlDbType.Structured, TypeName = "dbo.typ_ids", Value = input.IdsUser.ToDataTable("Id")},
            new SqlParameter("@Duration", input.DurationInMinutes),
            new SqlParameter("@Workday", input.Workday),
            new SqlParameter("@StartTimeDay", input.StartTimeDay),
            new SqlParameter("@EndTimeDay", input.EndTimeDay),
            new SqlParameter("@StartDate", input.StartDate),
            new SqlParameter("@IdUsuario", _global.IdUser),
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid)
        );
    }

    public async Task<GetInboxServicesResponse> GetInboxServices()
    {
        // Profile, user, tenant and Uid from Global are passed by position, so their order must
        // match the procedure's parameters. Each row is read as InboxService and then mapped to
        // InboxServiceGISR for the response.
        var result = await Execute<InboxService>(
            $"EXEC [_GetInboxServices] {_global.IdProfile}, {_global.IdUser}, {_global.Eid}, {_global.Uid}");
        return new GetInboxServicesResponse
        {
            InboxServices = _mapper.Map<List<InboxServiceGISR>>(result)
        };
    }
}
