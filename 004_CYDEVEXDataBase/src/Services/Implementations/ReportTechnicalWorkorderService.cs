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

/// <summary>
/// Data service for technical reports on work orders, with reads at three detail levels: table,
/// full view and base view.
/// </summary>
public class ReportTechnicalWorkorderService(
    ILogger<ReportTechnicalWorkorderService> logger,
    CYDEVEXContext context, Global global, IMapper mapper)
    : BaseRepository<OrtReportTechnicalWorkorder, ViewOrtReportTechnicalWorkorder, ViewOrtReportTechnicalWorkorderBase,
        CYDEVEXContext>(context, global)
{
    /// <summary>
    /// The constructor arguments are checked here, so a missing dependency fails when the service
    /// is created rather than on first use.
    /// </summary>
    private readonly ILogger<ReportTechnicalWorkorderService> _logger =
        logger ?? throw new ArgumentNullException(nameof(logger));

    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));

    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));

    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<OrtReportTechnicalWorkorderObject> GetById(int id)
    {
        // Every GetBy read is limited to the current company's active records; no match
        // becomes 404 instead of null.
        var objectEntities = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return objectEntities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewOrtReportTechnicalWorkorderObject> GetFullById(int id)
    {
        var objectEntities = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return objectEntities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewOrtReportTechnicalWorkorderBaseObject> GetBaseById(int id)
    {
        var objectEntities = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return objectEntities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<OrtReportTechnicalWorkorderObject>> GetSetByIds(List<int> ids)
    {
        // The ids list is joined in memory against the table, so each occurrence of an id yields
        // its own row: duplicate ids return the same record more than once, and an empty list
        // returns an empty result. Ids outside the current company or inactive are silently
        // dropped, not reported as not found.
        var dataBaseList = _context.Set<OrtReportTechnicalWorkorder>()
            .Join(ids, reportTechnicalWorkorder => reportTechnicalWorkorder.Id, idsObject => idsObject,
                (reportTechnicalWorkorder, idsObject) => new { reportTechnicalWorkorder, idsObject })
            .Where(joined =>
                joined.reportTechnicalWorkorder.Eid == _global.Eid &&
                joined.reportTechnicalWorkorder.Active)
            .Select(joined => joined.reportTechnicalWorkorder);

        // Mapping the query runs it synchronously at this point, which is why the method returns
        // Task.FromResult rather than awaiting anything.
        var objectListDataBaseList = _mapper.Map<List<OrtReportTechnicalWorkorderObject>>(dataBaseList);

        return Task.FromResult(objectListDataBaseList);
    }

    public Task<List<ViewOrtReportTechnicalWorkorderObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds but over the full view, so duplicate ids also repeat
        // rows here.
        var dataBaseList = _context.Set<ViewOrtReportTechnicalWorkorder>()
            .Join(ids, reportTechnicalWorkorder => reportTechnicalWorkorder.Id, idsObject => idsObject,
                (reportTechnicalWorkorder, idsObject) => new { reportTechnicalWorkorder, idsObject })
            .Where(joined =>
                joined.reportTechnicalWorkorder.Eid == _global.Eid &&
                joined.reportTechnicalWorkorder.Active)
            .Select(joined => joined.reportTechnicalWorkorder);

        var objectListDataBaseList = _mapper.Map<List<ViewOrtReportTechnicalWorkorderObject>>(dataBaseList);

        return Task.FromResult(objectListDataBaseList);
    }

    public Task<List<ViewOrtReportTechnicalWorkorderBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter over the base view; a missing or foreign id is left out without
        // error.
        var dataBaseList = _context.Set<ViewOrtReportTechnicalWorkorderBase>()
            .Join(ids, reportTechnicalWorkorder => reportTechnicalWorkorder.Id, idsObject => idsObject,
                (reportTechnicalWorkorder, idsObject) => new { reportTechnicalWorkorder, idsObject })
            .Where(joined =>
                joined.reportTechnicalWorkorder.Eid == _global.Eid &&
                joined.reportTechnicalWorkorder.Active)
            .Select(joined => joined.reportTechnicalWorkorder);

        var objectListDataBaseList = _mapper.Map<List<ViewOrtReportTechnicalWorkorderBaseObject>>(dataBaseList);

        return Task.FromResult(objectListDataBaseList);
    }


    /// <summary>
    ///     Get all elements from the database and serialize the list of table [OrtReportTechnicalWorkorder] in
    ///     OrtReportTechnicalWorkorderObject list.
    ///     There are stored procedures to access or a direct call to the database
    /// </summary>
    /// <param name="spName">Name of the stored procedure used to access the database</param>
    /// <param name="foreignValue">Foreign value id from an object owner of this object, default value is null</param>
    /// <returns>List of OrtReportTechnicalWorkorderObject</returns>
    public async Task<List<OrtReportTechnicalWorkorderObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // Which source is read depends on spName and foreignValue, both passed on unchanged with
        // the keyword.
        var dataBaseList = await GetAllData<OrtReportTechnicalWorkorder>(spName, foreignValue, cmmKeyword);

        var objectListDataBaseList = _mapper.Map<List<OrtReportTechnicalWorkorderObject>>(dataBaseList);

        return objectListDataBaseList;
    }

    /// <summary>
    ///     Get all elements from the database and serialize the list of view [ViewOrtReportTechnicalWorkorder] in
    ///     ViewOrtReportTechnicalWorkorderObject list.
    ///     There are stored procedures to access or a direct call to the database
    /// </summary>
    /// <param name="spName">Name of the stored procedure used to access the database</param>
    /// <param name="foreignValue">Foreign value id from an object owner of this object, default value is null</param>
    /// <returns>List of ViewOrtReportTechnicalWorkorderObject</returns>
    public async Task<List<ViewOrtReportTechnicalWorkorderObject>> GetAllFull(string cmmKeyword,
        string? spName = null, int? foreignValue = null)
    {
        var dataBaseList =
            await GetAllData<ViewOrtReportTechnicalWorkorder>(spName, foreignValue, cmmKeyword);

        var objectListDataBaseList = _mapper.Map<List<ViewOrtReportTechnicalWorkorderObject>>(dataBaseList);

        return objectListDataBaseList;
    }

    public async Task<List<ViewOrtReportTechnicalWorkorderBaseObject>> GetAllBase(string cmmKeyword,
        string? spName = null, int? foreignValue = null)
    {
        var dataBaseList =
            await GetAllData<ViewOrtReportTechnicalWorkorderBase>(spName, foreignValue, cmmKeyword);

        var objectListDataBaseList = _mapper.Map<List<ViewOrtReportTechnicalWorkorderBaseObject>>(dataBaseList);

        return objectListDataBaseList;
    }

    public async Task<OrtReportTechnicalWorkorderObject> Insert(OrtReportTechnicalWorkorderObject input)
    {
        // A single record goes through the bulk path as a one-element list, so inserts follow one
        // code path.
        var objectInsertList = await BulkInsert([input]);

        var objectInsert = objectInsertList.FirstOrDefault();

        // An empty result from the bulk insert is reported as a bad request rather than returning
        // null.
        return objectInsert ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<OrtReportTechnicalWorkorderObject>> BulkInsert(List<OrtReportTechnicalWorkorderObject> input)
    {
        var dataBaseInsert = await BulkInsert<OrtReportTechnicalWorkorderObject>(input);
        var objectListDataBaseInsert = _mapper.Map<List<OrtReportTechnicalWorkorderObject>>(dataBaseInsert);

        return objectListDataBaseInsert;
    }


    public async Task Update(OrtReportTechnicalWorkorderObject input)
    {
        // Looking the record up first makes the update fail with 404 when the id does not exist,
        // belongs to another company or is inactive, before anything is written.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<OrtReportTechnicalWorkorderObject> input)
    {
        await BulkUpdate<OrtReportTechnicalWorkorderObject>(input);
    }


    public async Task SetActiveById(int id, bool active)
    {
        // The lookup only finds records of the current company, active or not, so any other id
        // ends in 404 before the active flag is changed.
        var objectSet = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // The id comes from the fetched record rather than the argument, though the filter makes
        // the two equal.
        await Active(objectSet.Id, active);
    }
}
