/*
 * Reads and writes report activity records, limited to rows whose Eid equals the one held by
 * Global. Records come in three shapes: the entity, a full view and a base view. Each shape can be
 * fetched by id, by code, by a list of ids, or all at once through the base repository.
 * Single-record lookups throw NotFound when nothing matches. Single inserts and updates are sent
 * through the bulk methods as one-element lists. The active flag is switched through the base
 * repository's Active method, after the id or code is checked against the current Eid.
 */
namespace CYDEVEX.DataBase.Services.Implementations;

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

/// <summary>
/// The constructor arguments also go to the base repository. The base is typed by the entity, the
/// full view, the base view and the context, so its filtered helpers return the matching object
/// shape.
/// </summary>
public class ReportActivityService(ILogger<ReportActivityService> logger, CYDEVEXContext context, Global global, IMapper mapper)
    : BaseRepository<ProReportActivity, ViewProReportActivity, ViewProReportActivityBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is checked when the service is built, so a null argument raises
    /// ArgumentNullException at construction and not at first use.
    /// </summary>
    private readonly ILogger<ReportActivityService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<ProReportActivityObject> GetById(int id)
    {
        // If no row matches the id, active and company filter, NotFound is thrown. If several
        // match, the first one returned is used.
        var reportActivity = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return reportActivity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProReportActivityObject> GetFullById(int id)
    {
        // Same filter as GetById, but run against the full view.
        var reportActivity = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return reportActivity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProReportActivityBaseObject> GetBaseById(int id)
    {
        // Same filter as GetById, but run against the base view.
        var reportActivity = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return reportActivity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<ProReportActivityObject>> GetSetByIds(List<int> ids)
    {
        // The in-memory id list is joined to the table, and the result is then filtered on Eid and
        // Active. Ids with no matching row are simply left out, and no NotFound is raised.
        // Repeated ids repeat rows, so ids [3, 3, 7] with no row 7 give row 3 twice. No ordering
        // is applied.
        var dbResorts = _context.Set<ProReportActivity>();
        var joinedQuery = from reportActivity in dbResorts
                          join idsObject in ids on reportActivity.Id equals idsObject
                          select new
                          {
                              reportActivity
                          };
        // This unwraps the anonymous object built by the join back into the entity before mapping.
        var filteredQuery = joinedQuery
            .Where(h => h.reportActivity.Eid == _global.Eid && h.reportActivity.Active)
            .Select(h => h.reportActivity);
        // The query runs when the mapper enumerates it, and the method itself does no asynchronous
        // work. Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<ProReportActivityObject>>(filteredQuery));
    }

    public Task<List<ViewProReportActivityObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the full view.
        var dbResorts = _context.Set<ViewProReportActivity>();
        var joinedQuery = from reportActivity in dbResorts
                          join idsObject in ids on reportActivity.Id equals idsObject
                          select new
                          {
                              reportActivity
                          };
        var filteredQuery = joinedQuery
            .Where(h => h.reportActivity.Eid == _global.Eid && h.reportActivity.Active)
            .Select(h => h.reportActivity);
        return Task.FromResult(_mapper.Map<List<ViewProReportActivityObject>>(filteredQuery));
    }

    public Task<List<ViewProReportActivityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the base view.
        var dbResorts = _context.Set<ViewProReportActivityBase>();
        var joinedQuery = from reportActivity in dbResorts
                          join idsObject in ids on reportActivity.Id equals idsObject
                          select new
                          {
                              reportActivity
                          };
        var filteredQuery = joinedQuery
            .Where(h => h.reportActivity.Eid == _global.Eid && h.reportActivity.Active)
            .Select(h => h.reportActivity);
        return Task.FromResult(_mapper.Map<List<ViewProReportActivityBaseObject>>(filteredQuery));
    }

    public async Task<ProReportActivityObject> GetByCode(string code)
    {
        // Matches on ReportActivityCode rather than Id, with the same Eid and Active conditions. A
        // code shared by several rows yields the first one returned.
        var reportActivity = await GetFilteredAsync(x => x.ReportActivityCode == code && x.Eid == _global.Eid && x.Active);
        return reportActivity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProReportActivityObject> GetFullByCode(string code)
    {
        var reportActivity = await GetViewFilteredAsync(x => x.ReportActivityCode == code && x.Eid == _global.Eid && x.Active);
        return reportActivity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProReportActivityBaseObject> GetBaseByCode(string code)
    {
        var reportActivity = await GetViewBaseFilteredAsync(x => x.ReportActivityCode == code && x.Eid == _global.Eid && x.Active);
        return reportActivity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The arguments are passed to GetAllData in a different order: spName, foreignValue,
    /// cmmKeyword. Unlike the lookups above, no Eid or Active condition is added here, so any
    /// filtering is left to GetAllData.
    /// </summary>
    public async Task<List<ProReportActivityObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ProReportActivityObject>>(await GetAllData<ProReportActivity>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewProReportActivityObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewProReportActivityObject>>(await GetAllData<ViewProReportActivity>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewProReportActivityBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewProReportActivityBaseObject>>(await GetAllData<ViewProReportActivityBase>(spName, foreignValue, cmmKeyword));

    public async Task<ProReportActivityObject> Insert(ProReportActivityObject input)
    {
        // A single insert is sent as a one-element bulk insert. If nothing comes back,
        // BadRequest is raised.
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProReportActivityObject>> BulkInsert(List<ProReportActivityObject> input)
    {
        // The explicit type argument selects the base repository's generic BulkInsert. Without it,
        // overload resolution would prefer this non-generic method and it would call itself.
        var reportActivity = await BulkInsert<ProReportActivityObject>(input);
        return _mapper.Map<List<ProReportActivityObject>>(reportActivity);
    }

    public async Task Update(ProReportActivityObject input)
    {
        // Checks first that the record exists, is active and belongs to the current company.
        // Otherwise GetById throws NotFound before anything is written. The fetched value
        // itself is not used.
        var _ = await GetById(input.Id);
        // The update is sent as a one-element bulk update once the existence check has passed.
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<ProReportActivityObject> input)
    {
        // As in BulkInsert, the type argument keeps this call on the base generic overload and
        // avoids recursion.
        await BulkUpdate<ProReportActivityObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The record is looked up within the current company, whether active or not. A record
        // that is not found raises NotFound.
        var reportActivity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Active is given the id read back from the record, not the one passed in.
        await Active(reportActivity.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Resolves the code to an id under the same company filter, whether active or not. A code that does
        // not match raises NotFound.
        var reportActivity = (await GetFilteredAsync(x => x.ReportActivityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(reportActivity.Id, active);
    }
}
