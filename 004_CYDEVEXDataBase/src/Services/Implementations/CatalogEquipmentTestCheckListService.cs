/*
 * Reads and writes equipment test checklist catalog records for the current company, in three
 * shapes: the table entity, a full view and a base view. Reads by single id and by id set filter
 * by the Eid held in Global and by the Active flag. Writes and full-list reads go through the
 * generic BaseRepository helpers. Single reads, Insert and Update throw ApiException BadRequest
 * when nothing matches, while the id-set reads silently drop ids that do not match. Update and
 * SetActiveById each run a lookup first, so their write only follows a successful find.
 */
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
/// Inherits the generic repository, typed by the entity, its two views and the context; the base
/// receives the same context and Global that this class also keeps for its own queries.
/// </summary>
public class CatalogEquipmentTestCheckListService : BaseRepository<CatCatalogEquipmentTestCheckList, ViewCatCatalogEquipmentTestCheckList, ViewCatCatalogEquipmentTestCheckListBase, CYDEVEXContext>
{
    private readonly ILogger<CatalogEquipmentTestCheckListService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every by-id and id-set read compares against, so those reads only see
    /// rows of the current company.
    /// </summary>
    private readonly Global _global;
    /// <summary>
    /// Converts loaded entities and view rows into the Object models returned to callers, after the
    /// database query has run.
    /// </summary>
    private readonly IMapper _mapper;

    public CatalogEquipmentTestCheckListService(ILogger<CatalogEquipmentTestCheckListService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// GetById
    /// </summary>
    public async Task<CatCatalogEquipmentTestCheckListObject> GetById(int id)
    {
        // A match needs the id, the current Eid and Active to all hold, so a deactivated record
        // reads as missing here even though SetActiveById can still find it.
        IEnumerable<CatCatalogEquipmentTestCheckList> dataResult = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // No match is raised as BadRequest rather than returning null, so callers never receive a
        // null object.
        return dataResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// GetFullById
    /// </summary>
    public async Task<ViewCatCatalogEquipmentTestCheckListObject> GetFullById(int id)
    {
        // Uses the same filter as GetById, but applies it to the full view rather than the table.
        IEnumerable<ViewCatCatalogEquipmentTestCheckList> dataResult = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return dataResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// GetBaseById
    /// </summary>
    public async Task<ViewCatCatalogEquipmentTestCheckListBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewCatCatalogEquipmentTestCheckListBase> dataResult = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return dataResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// GetSetByIds
    /// </summary>
    public Task<List<CatCatalogEquipmentTestCheckListObject>> GetSetByIds(List<int> ids)
    {
        // Joining with the id list keeps only rows whose Id appears in ids, then the company and
        // Active filters apply. Ids with no match are dropped without error, and an empty list
        // gives an empty result. For example, ids {3, 9}, where only 3 is active for this company,
        // returns just record 3. The first ToList runs the query, so the mapping afterwards works
        // on entities already loaded in memory.
        List<CatCatalogEquipmentTestCheckListObject> setData = _context.Set<CatCatalogEquipmentTestCheckList>()
             .Join(ids,
                 catalogEquipmentTestCheckList => catalogEquipmentTestCheckList.Id,
                 idsObject => idsObject,
                 (catalogEquipmentTestCheckList, idsObject) => new { catalogEquipmentTestCheckList, idsObject })
           .Where(x => x.catalogEquipmentTestCheckList.Eid == _global.Eid && x.catalogEquipmentTestCheckList.Active)
           .Select(x => x.catalogEquipmentTestCheckList)
           .ToList()
           .Select(x => _mapper.Map<CatCatalogEquipmentTestCheckListObject>(x))
           .ToList();

        // All the work above runs synchronously; the finished list is wrapped in a completed task
        // to fit the Task-returning signature.
        return Task.FromResult(setData);
    }

    /// <summary>
    /// GetFullSetByIds
    /// </summary>
    public Task<List<ViewCatCatalogEquipmentTestCheckListObject>> GetFullSetByIds(List<int> ids)
    {
        // Uses the same join, filters and drop-unmatched behaviour as GetSetByIds, reading from
        // the full view.
        List<ViewCatCatalogEquipmentTestCheckListObject> setData = _context.Set<ViewCatCatalogEquipmentTestCheckList>()
             .Join(ids,
                 catalogEquipmentTestCheckList => catalogEquipmentTestCheckList.Id,
                 idsObject => idsObject,
                 (catalogEquipmentTestCheckList, idsObject) => new { catalogEquipmentTestCheckList, idsObject })
           .Where(x => x.catalogEquipmentTestCheckList.Eid == _global.Eid && x.catalogEquipmentTestCheckList.Active)
           .Select(x => x.catalogEquipmentTestCheckList)
           .ToList()
           .Select(x => _mapper.Map<ViewCatCatalogEquipmentTestCheckListObject>(x))
           .ToList();

        return Task.FromResult(setData);
    }

    /// <summary>
    /// GetBaseSetByIds
    /// </summary>
    public Task<List<ViewCatCatalogEquipmentTestCheckListBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Uses the same join and filters again, reading from the base view.
        List<ViewCatCatalogEquipmentTestCheckListBaseObject> setData = _context.Set<ViewCatCatalogEquipmentTestCheckListBase>()
             .Join(ids,
                 catalogEquipmentTestCheckList => catalogEquipmentTestCheckList.Id,
                 idsObject => idsObject,
                 (catalogEquipmentTestCheckList, idsObject) => new { catalogEquipmentTestCheckList, idsObject })
           .Where(x => x.catalogEquipmentTestCheckList.Eid == _global.Eid && x.catalogEquipmentTestCheckList.Active)
           .Select(x => x.catalogEquipmentTestCheckList)
           .ToList()
           .Select(x => _mapper.Map<ViewCatCatalogEquipmentTestCheckListBaseObject>(x))
           .ToList();

        return Task.FromResult(setData);
    }

    /// <summary>
    /// GetAll
    /// </summary>
    public async Task<List<CatCatalogEquipmentTestCheckListObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Passes cmmKeyword, spName and foreignValue to the base GetAllData for the table entity
        // and maps the rows; null defaults for the last two are forwarded unchanged.
        return _mapper.Map<List<CatCatalogEquipmentTestCheckListObject>>(await GetAllData<CatCatalogEquipmentTestCheckList>(foreignValue: foreignValue, spName: spName, cmmKeyword: cmmKeyword));
    }

    /// <summary>
    /// GetAllFull
    /// </summary>
    public async Task<List<ViewCatCatalogEquipmentTestCheckListObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCatCatalogEquipmentTestCheckListObject>>(await GetAllData<ViewCatCatalogEquipmentTestCheckList>(foreignValue: foreignValue, spName: spName, cmmKeyword: cmmKeyword));
    }

    /// <summary>
    /// GetAllBase
    /// </summary>
    public async Task<List<ViewCatCatalogEquipmentTestCheckListBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCatCatalogEquipmentTestCheckListBaseObject>>(await GetAllData<ViewCatCatalogEquipmentTestCheckListBase>(foreignValue: foreignValue, spName: spName, cmmKeyword: cmmKeyword));
    }

    /// <summary>
    /// Insert
    /// </summary>
    public async Task<CatCatalogEquipmentTestCheckListObject> Insert(CatCatalogEquipmentTestCheckListObject input)
    {
        // A single record goes through the bulk path as a one-item list; if that yields nothing,
        // BadRequest is thrown instead of returning null.
        IEnumerable<CatCatalogEquipmentTestCheckListObject> dataResult = await BulkInsert(new() { input });
        return dataResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// BulkInsert
    /// </summary>
    public async Task<List<CatCatalogEquipmentTestCheckListObject>> BulkInsert(List<CatCatalogEquipmentTestCheckListObject> input)
    {
        // The explicit type argument selects the inherited generic BulkInsert; without it, the
        // call would bind to this method and recurse.
        return _mapper.Map<List<CatCatalogEquipmentTestCheckListObject>>(await BulkInsert<CatCatalogEquipmentTestCheckListObject>(input));
    }

    /// <summary>
    /// Update
    /// </summary>
    public async Task Update(CatCatalogEquipmentTestCheckListObject input)
    {
        // Runs the same company-and-active lookup as reads do, so updating an id from another
        // company, an inactive one or a missing one throws BadRequest before anything is written.
        await GetById(input.Id);
        await BulkUpdate(new() { input });
    }

    /// <summary>
    /// BulkUpdate
    /// </summary>
    public async Task BulkUpdate(List<CatCatalogEquipmentTestCheckListObject> input)
    {
        // As in BulkInsert, the type argument routes to the base generic method rather than back
        // into this one. Unlike Update, no lookup runs first, so the ids are not checked here.
        await BulkUpdate<CatCatalogEquipmentTestCheckListObject>(input);
    }

    /// <summary>
    /// SetActiveById
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Toggling looks up the record by company only, so both active and inactive records of this
        // company can be targeted; a missing one or one from another company throws BadRequest.
        IEnumerable<CatCatalogEquipmentTestCheckList> dataResult = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var existingData = dataResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        // Passes the found record's id, which equals the requested id, to the base Active method
        // together with the new flag.
        await Active(existingData.Id, active);
    }
}
