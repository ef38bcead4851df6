/*
 * Reads, creates, updates and toggles field report records for the tenant held in the shared
 * Global object, comparing each row's Eid with _global.Eid. Reads come in three shapes: the
 * entity, a full view and a base view. Each shape can be fetched by id, by code, by a list of ids
 * or through the base class's GetAllData, and the mapper turns the rows into the matching object
 * types. Single-record reads keep only active rows and raise NotFound when nothing matches. Writes
 * go through the base class's bulk insert and update, with the single-record forms wrapping the
 * input in a one-item list, and activation toggling goes through the base Active method.
 */
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using Microsoft.Extensions.Logging;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations;
/// <summary>
/// The base class receives the same context and Global passed to this constructor, so its helpers
/// and the queries written here read the same context and tenant.
/// </summary>
public class FieldReportService : BaseRepository<RepFieldReport, ViewRepFieldReport, ViewRepFieldReportBase, CYDEVEXContext>
{
    private readonly ILogger<FieldReportService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant value that every query in this class compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public FieldReportService(
        ILogger<FieldReportService> logger
            , CYDEVEXContext context
            , Global global
            , IMapper mapper
        ) : base(context, global)
    {
        // A null dependency raises ArgumentNullException naming it, unless the base constructor,
        // which runs first with context and global, fails on it earlier.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<RepFieldReportObject> GetById(int id)
    {
        // The filter requires the id, the tenant and active status together, so an inactive record
        // or one of another tenant gives NotFound just as a missing id does.
        var fieldReports = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewRepFieldReportObject> GetFullById(int id)
    {
        // Runs the same filter as GetById against the full view through GetViewFilteredAsync, so
        // the result carries the view's fields.
        var fieldReports = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewRepFieldReportBaseObject> GetBaseById(int id)
    {
        // Runs the same filter again, this time against the base view.
        var fieldReports = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<RepFieldReportObject>> GetSetByIds(List<int> ids)
    {
        // The join keeps only ids present in the list and in the current tenant's active rows;
        // unknown ids are dropped silently, and an empty list gives an empty result rather than
        // NotFound.
        var fieldReports =
            from fieldReport in _context.Set<RepFieldReport>()
            join idsObject in ids on fieldReport.Id equals idsObject
            where fieldReport.Eid == _global.Eid && fieldReport.Active
            select fieldReport;
        // Map is called before the task is created, so the query is run by the mapper here and the
        // caller receives an already completed task; nothing is awaited.
        return Task.FromResult(_mapper.Map<List<RepFieldReportObject>>(fieldReports));
    }

    public Task<List<ViewRepFieldReportObject>> GetFullSetByIds(List<int> ids)
    {
        // Uses the same join and tenant filter as GetSetByIds over the full view, so unknown ids
        // are likewise dropped.
        var fieldReports =
            from fieldReport in _context.Set<ViewRepFieldReport>()
            join idsObject in ids on fieldReport.Id equals idsObject
            where fieldReport.Eid == _global.Eid && fieldReport.Active
            select fieldReport;
        return Task.FromResult(_mapper.Map<List<ViewRepFieldReportObject>>(fieldReports));
    }

    public Task<List<ViewRepFieldReportBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var fieldReports =
            from fieldReport in _context.Set<ViewRepFieldReportBase>()
            join idsObject in ids on fieldReport.Id equals idsObject
            where fieldReport.Eid == _global.Eid && fieldReport.Active
            select fieldReport;
        return Task.FromResult(_mapper.Map<List<ViewRepFieldReportBaseObject>>(fieldReports));
    }

    public async Task<RepFieldReportObject> GetByCode(string code)
    {
        // Codes are compared for exact equality under the tenant and active filter; if several
        // rows share a code, the first in the returned list is the one given back.
        var fieldReports = await GetFilteredAsync(x => x.FieldReportCode == code && x.Eid == _global.Eid && x.Active);
        return fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewRepFieldReportObject> GetFullByCode(string code)
    {
        var fieldReports = await GetViewFilteredAsync(x => x.FieldReportCode == code && x.Eid == _global.Eid && x.Active);
        return fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewRepFieldReportBaseObject> GetBaseByCode(string code)
    {
        var fieldReports = await GetViewBaseFilteredAsync(x => x.FieldReportCode == code && x.Eid == _global.Eid && x.Active);
        return fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The parameters reach GetAllData in a different order (spName, foreignValue, then
    /// cmmKeyword), and the rows it returns for the entity type are mapped to an object list.
    /// </summary>
    public async Task<List<RepFieldReportObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<RepFieldReportObject>>(await GetAllData<RepFieldReport>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewRepFieldReportObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewRepFieldReportObject>>(await GetAllData<ViewRepFieldReport>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewRepFieldReportBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewRepFieldReportBaseObject>>(await GetAllData<ViewRepFieldReportBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<RepFieldReportObject> Insert(RepFieldReportObject input)
    {
        // A single record goes through the bulk path as a one-item list; if nothing comes back,
        // BadRequest is raised.
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<RepFieldReportObject>> BulkInsert(List<RepFieldReportObject> input)
    {
        // The generic base BulkInsert returns its result, which is mapped back to objects; Insert
        // takes the first of these as the created record.
        return _mapper.Map<List<RepFieldReportObject>>(await BulkInsert<RepFieldReportObject>(input));
    }

    public async Task Update(RepFieldReportObject input)
    {
        // The lookup runs before the update so that an id outside the current tenant, inactive or
        // absent raises NotFound and nothing is written; the fetched object itself is not used.
        var obj = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Unlike Update, this passes the list straight to the base BulkUpdate with no per-id existence
    /// or tenant lookup in this class.
    /// </summary>
    public async Task BulkUpdate(List<RepFieldReportObject> input)
    {
        await BulkUpdate<RepFieldReportObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Records of the current tenant pass this lookup whether active or not, so an inactive
        // id can be reactivated; an id with no match raises NotFound before Active is called.
        var fieldReports = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var obj = fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // obj.Id equals id, since the filter matched on it; for example, SetActiveById(7, false)
        // finds record 7 of the tenant even if it is already inactive and calls Active(7, false).
        await Active(obj.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id under the same tenant filter, active or not; a code with no
        // match raises NotFound.
        var fieldReports = await GetFilteredAsync(x => x.FieldReportCode == code && x.Eid == _global.Eid);
        var obj = fieldReports.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id of the first matching record, not the code, is passed to Active.
        await Active(obj.Id, active);
    }
}
