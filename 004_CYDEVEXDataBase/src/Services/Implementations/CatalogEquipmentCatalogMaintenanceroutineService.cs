/*
 * Serves the maintenance routines linked to equipment catalogs, always scoped to the company in
 * _global.Eid. Each record can be read as the CatCatalogEquipmentCatalogMaintenanceroutine row or
 * as either of its two views, and each shape is mapped to its matching object type. Single reads
 * use the base repository's filtered queries and throw NotFound on an empty result. Set reads
 * build their own query on the context, and lists come from GetAllData. Writes funnel through
 * BulkInsert and BulkUpdate. Update runs GetById first, so only a row that the reads can see gets
 * written. Records are found by id only; there is no code lookup.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Maintenance routines of equipment catalogs: by id and in sets (the row, its full view or its base view) for the active
/// rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class CatalogEquipmentCatalogMaintenanceroutineService : BaseRepository<CatCatalogEquipmentCatalogMaintenanceroutine, ViewCatCatalogEquipmentCatalogMaintenanceroutine, ViewCatCatalogEquipmentCatalogMaintenanceroutineBase, CYDEVEXContext>
{
    private readonly ILogger<CatalogEquipmentCatalogMaintenanceroutineService> _logger;
    /// <summary>
    /// Used by the set reads, which query _context.Set&lt;T&gt;() themselves instead of going
    /// through the base filtered helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Provides Eid, which every query here compares against so that one company never reads or
    /// changes another's rows.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor gets context and global before this body checks them for null.
    /// </summary>
    public CatalogEquipmentCatalogMaintenanceroutineService(ILogger<CatalogEquipmentCatalogMaintenanceroutineService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// All three conditions must hold. An id that exists but is inactive, or that belongs to
    /// another Eid, ends in the same NotFound as a missing id.
    /// </summary>
    public async Task<CatCatalogEquipmentCatalogMaintenanceroutineObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same id, company and Active filter as GetById, but against the full view.
    /// </summary>
    public async Task<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter again, against the base view.
    /// </summary>
    public async Task<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>>(await _context.Set<CatCatalogEquipmentCatalogMaintenanceroutine>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// ids.Contains turns into an IN-style condition, so an empty list returns no rows and repeated
    /// ids do not repeat rows; the result order is not tied to ids.
    /// </summary>
    public async Task<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>>(await _context.Set<ViewCatCatalogEquipmentCatalogMaintenanceroutine>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Identical to GetFullSetByIds except that it reads the base view.
    /// </summary>
    public async Task<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>>(await _context.Set<ViewCatCatalogEquipmentCatalogMaintenanceroutineBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>>(await GetAllData<CatCatalogEquipmentCatalogMaintenanceroutine>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// The arguments are reordered on the way in: GetAllData receives spName, foreignValue, then
    /// cmmKeyword.
    /// </summary>
    public async Task<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>>(await GetAllData<ViewCatCatalogEquipmentCatalogMaintenanceroutine>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same pass-through as GetAllFull, reading the base view type.
    /// </summary>
    public async Task<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>>(await GetAllData<ViewCatCatalogEquipmentCatalogMaintenanceroutineBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Wraps input in a one-element list for BulkInsert and throws BadRequest when the returned
    /// list is empty.
    /// </summary>
    public async Task<CatCatalogEquipmentCatalogMaintenanceroutineObject> Insert(CatCatalogEquipmentCatalogMaintenanceroutineObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Maps the base BulkInsert result back to the object type, so the caller sees what the base
    /// call returned rather than the input list.
    /// </summary>
    public async Task<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>> BulkInsert(List<CatCatalogEquipmentCatalogMaintenanceroutineObject> input)
        => _mapper.Map<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>>(await BulkInsert<CatCatalogEquipmentCatalogMaintenanceroutineObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CatCatalogEquipmentCatalogMaintenanceroutineObject input)
    {
        // Existence check only, and the returned object is ignored. A row of another company or an
        // inactive row throws NotFound before any update.
        await GetById(input.Id);
        // Runs only when the check above passed; the order matters, because swapping the two calls
        // would write before validating.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// No company or Active check of its own, unlike Update, which validates first.
    /// </summary>
    public async Task BulkUpdate(List<CatCatalogEquipmentCatalogMaintenanceroutineObject> input)
        => await BulkUpdate<CatCatalogEquipmentCatalogMaintenanceroutineObject>(input);

    /// <summary>
    /// The lookup checks company but not Active, so an inactive routine can be found and switched
    /// back on. For example, with id 12 inactive and active true, Active(12, true) is called.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
