/*
 * Serves test checklist records for the current company, reading them in three shapes (the entity,
 * a full view and a base view) and writing through the base repository's bulk methods. Single
 * lookups by id or code filter on the company id held in the shared Global object and on the
 * active flag, and throw NotFound instead of returning null. The id-set methods join the requested
 * ids against the table or view, then filter by company and active flag before mapping. Single
 * inserts and updates reuse the bulk methods with a one-item list, and Update and the SetActive
 * methods look the row up first, so a missing or foreign id throws before anything is written.
 */
using System.Linq.Expressions;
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class TestCheckListService : BaseRepository<CatTestCheckList, ViewCatTestCheckList, ViewCatTestCheckListBase, CYDEVEXContext>
{
    private readonly ILogger<TestCheckListService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company id that every lookup and id-set query here compares against; the
    /// same instance is also handed to the base class.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// A null for any dependency throws ArgumentNullException naming that parameter.
    /// </summary>
    public TestCheckListService(ILogger<TestCheckListService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Only active rows of the current company match. A missing, inactive or foreign id throws
    /// NotFound instead of returning null.
    /// </summary>
    public async Task<CatTestCheckListObject> GetById(int id) =>
        (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter and NotFound rule as GetById, but reads the full view shape.
    /// </summary>
    public async Task<ViewCatTestCheckListObject> GetFullById(int id) =>
        (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter and NotFound rule as GetById, read from the base view shape.
    /// </summary>
    public async Task<ViewCatTestCheckListBaseObject> GetBaseById(int id) =>
        (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The join keeps only rows whose Id appears in ids, pairing each row with every matching id,
    /// so duplicates repeat the row. For example, ids {3, 3, 5}, with rows 3 and 5 active in this
    /// company, gives three items. An empty list gives an empty result.
    /// </summary>
    public Task<List<CatTestCheckListObject>> GetSetByIds(List<int> ids)
    {
        var query = _context.Set<CatTestCheckList>()
            .Join(ids,
                testCheckList => testCheckList.Id,
                idsObject => idsObject,
                (testCheckList, idsObject) => new { testCheckList, idsObject })
            .Where(h => h.testCheckList.Eid == _global.Eid && h.testCheckList.Active)
            .Select(h => h.testCheckList);

        // The query runs when the mapper enumerates it, synchronously, and Task.FromResult only
        // wraps the finished list.
        return Task.FromResult(_mapper.Map<List<CatTestCheckListObject>>(query));
    }

    /// <summary>
    /// Same join, company and active filter as GetSetByIds, applied to the full view.
    /// </summary>
    public Task<List<ViewCatTestCheckListObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewCatTestCheckList>()
            .Join(ids,
                testCheckList => testCheckList.Id,
                idsObject => idsObject,
                (testCheckList, idsObject) => new { testCheckList, idsObject })
            .Where(h => h.testCheckList.Eid == _global.Eid && h.testCheckList.Active)
            .Select(h => h.testCheckList);

        return Task.FromResult(_mapper.Map<List<ViewCatTestCheckListObject>>(query));
    }

    /// <summary>
    /// Same join, company and active filter as GetSetByIds, applied to the base view.
    /// </summary>
    public Task<List<ViewCatTestCheckListBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewCatTestCheckListBase>()
            .Join(ids,
                testCheckList => testCheckList.Id,
                idsObject => idsObject,
                (testCheckList, idsObject) => new { testCheckList, idsObject })
            .Where(h => h.testCheckList.Eid == _global.Eid && h.testCheckList.Active)
            .Select(h => h.testCheckList);

        return Task.FromResult(_mapper.Map<List<ViewCatTestCheckListBaseObject>>(query));
    }

    /// <summary>
    /// The code must match exactly. If several active rows of the company share a code, only the
    /// first one returned is mapped.
    /// </summary>
    public async Task<CatTestCheckListObject> GetByCode(string code) =>
        (await GetFilteredAsync(x => x.TestCheckListCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatTestCheckListObject> GetFullByCode(string code) =>
        (await GetViewFilteredAsync(x => x.TestCheckListCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatTestCheckListBaseObject> GetBaseByCode(string code) =>
        (await GetViewBaseFilteredAsync(x => x.TestCheckListCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which differs
    /// from this method's own parameter order.
    /// </summary>
    public async Task<List<CatTestCheckListObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<CatTestCheckListObject>>(await GetAllData<CatTestCheckList>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatTestCheckListObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewCatTestCheckListObject>>(await GetAllData<ViewCatTestCheckList>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatTestCheckListBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewCatTestCheckListBaseObject>>(await GetAllData<ViewCatTestCheckListBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Goes through the bulk path with a single item. An empty result is reported as
    /// BadRequest.
    /// </summary>
    public async Task<CatTestCheckListObject> Insert(CatTestCheckListObject input) =>
        (await BulkInsert(new List<CatTestCheckListObject> { input })).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Insert relies on this returning the inserted items, since it takes the first of them as its
    /// result.
    /// </summary>
    public async Task<List<CatTestCheckListObject>> BulkInsert(List<CatTestCheckListObject> input) =>
        _mapper.Map<List<CatTestCheckListObject>>(await BulkInsert<CatTestCheckListObject>(input));

    /// <summary>
    /// Confirms the row exists, is active and belongs to the current company before writing.
    /// Otherwise NotFound is thrown and nothing is updated.
    /// </summary>
    public async Task Update(CatTestCheckListObject input)
    {
        // The returned row is discarded; the call only serves to throw NotFound before the write.
        await GetById(input.Id);
        await BulkUpdate(new List<CatTestCheckListObject>() { input });
    }

    public async Task BulkUpdate(List<CatTestCheckListObject> input) =>
        await BulkUpdate<CatTestCheckListObject>(input);

    /// <summary>
    /// The lookup finds rows of the current company, active or not, so it can switch a row that is
    /// already inactive back on. Any other id throws NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Unlike GetById there is no Active condition here, which is what lets an inactive row be
        // found.
        var testCheckList = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(testCheckList.Id, active);
    }

    /// <summary>
    /// Same rule as SetActiveById: inactive rows are found too. If several rows share a code,
    /// only the first one returned is switched.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        var testCheckList = (await GetFilteredAsync(x => x.TestCheckListCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The row's own Id is passed on, so the switch applies to the row the lookup found.
        await Active(testCheckList.Id, active);
    }
}
