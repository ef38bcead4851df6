/*
 * Reads, inserts and updates report categories of the current company (_global.Eid), using the
 * base repository for storage and AutoMapper to turn entities into object types. Reads come in
 * three shapes: the table entity, a full view and a base view. Each shape has a single lookup, a
 * lookup by a set of ids and a get-all. Single lookups throw NotFound when nothing matches, and
 * Update depends on that throw to stop before writing. SetActiveById drops the active filter so
 * that inactive categories can be switched back on.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

public class ReportCategoryService : BaseRepository<RepReportCategory, ViewRepReportCategory, ViewRepReportCategoryBase, CYDEVEXContext>
{
    private readonly ILogger<ReportCategoryService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base initializer runs before this body, so a null context or global reaches the base
    /// constructor before these checks throw ArgumentNullException.
    /// </summary>
    public ReportCategoryService(ILogger<ReportCategoryService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<RepReportCategoryObject> GetById(int id)
    {
        // An id that is inactive or belongs to another company is treated the same as a missing
        // id: FirstOrDefault yields null and the method throws NotFound.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

        return result ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewRepReportCategoryObject> GetFullById(int id)
    {
        // Applies the same id, company and active filter as GetById, but to the full view instead
        // of the table.
        var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

        return result ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewRepReportCategoryBaseObject> GetBaseById(int id)
    {
        // Applies the same id, company and active filter to the base view.
        var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

        return result ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids that are missing, inactive or owned by another company are left out without error, so
    /// for ids [3, 7] where 7 is inactive the list holds only category 3. An empty ids list yields
    /// an empty list.
    /// </summary>
    public Task<List<RepReportCategoryObject>> GetSetByIds(List<int> ids)
    {
        var list = _context.Set<RepReportCategory>();
        var links = from reportCategory in list
                    join idsObject in ids on reportCategory.Id equals idsObject
                    where reportCategory.Eid == _global.Eid && reportCategory.Active
                    select reportCategory;

        // The mapper enumerates the query synchronously, and Task.FromResult wraps the finished
        // list in a completed task.
        return Task.FromResult(_mapper.Map<List<RepReportCategoryObject>>(links));
    }

    public Task<List<ViewRepReportCategoryObject>> GetFullSetByIds(List<int> ids)
    {
        var list = _context.Set<ViewRepReportCategory>();
        var links = from reportCategory in list
                    join idsObject in ids on reportCategory.Id equals idsObject
                    where reportCategory.Eid == _global.Eid && reportCategory.Active
                    select reportCategory;

        return Task.FromResult(_mapper.Map<List<ViewRepReportCategoryObject>>(links));
    }

    public Task<List<ViewRepReportCategoryBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var list = _context.Set<ViewRepReportCategoryBase>();
        var links = from reportCategory in list
                    join idsObject in ids on reportCategory.Id equals idsObject
                    where reportCategory.Eid == _global.Eid && reportCategory.Active
                    select reportCategory;

        return Task.FromResult(_mapper.Map<List<ViewRepReportCategoryBaseObject>>(links));
    }

    /// <summary>
    /// The arguments are passed to GetAllData in the order spName, foreignValue, cmmKeyword, which
    /// differs from this method's parameter order.
    /// </summary>
    public async Task<List<RepReportCategoryObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<RepReportCategoryObject>>(await GetAllData<RepReportCategory>(spName, foreignValue, cmmKeyword));

        return result;
    }

    public async Task<List<ViewRepReportCategoryObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewRepReportCategoryObject>>(await GetAllData<ViewRepReportCategory>(spName, foreignValue, cmmKeyword));

        return result;
    }

    public async Task<List<ViewRepReportCategoryBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewRepReportCategoryBaseObject>>(await GetAllData<ViewRepReportCategoryBase>(spName, foreignValue, cmmKeyword));

        return result;
    }

    public async Task<RepReportCategoryObject> Insert(RepReportCategoryObject input)
    {
        // The single input is sent as a one-item list. If the bulk call returns no first item, the
        // result is null and the method throws BadRequest.
        var result = (await BulkInsert(new List<RepReportCategoryObject> { input })).FirstOrDefault();

        return result ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<RepReportCategoryObject>> BulkInsert(List<RepReportCategoryObject> input)
    {
        // Calling base.BulkInsert rather than BulkInsert avoids recursing into this method. The
        // base result is then mapped to object types.
        var result = _mapper.Map<List<RepReportCategoryObject>>(await base.BulkInsert(input));
        return result;
    }

    public async Task Update(RepReportCategoryObject input)
    {
        // GetById throws NotFound for an id that is missing, inactive or owned by another company,
        // so BulkUpdate runs only for an existing active category of the company.
        await GetById(input.Id);
        await BulkUpdate(new List<RepReportCategoryObject> { input });
    }

    public async Task BulkUpdate(List<RepReportCategoryObject> input)
    {
        // Performs no existence or company check of its own, so callers that skip Update write the
        // inputs without that guard.
        await base.BulkUpdate(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup ignores the active flag, so inactive categories of the company can be switched
        // back on. Ids that are missing or owned by another company throw 404.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
}
