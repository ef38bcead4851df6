/*
 * Every read is limited to the current company, taken from _global.Eid, and all but the activation
 * lookup also require Active. Single reads return the first match or throw a NotFound
 * ApiException. Writes share the bulk path: Insert and Update wrap one object in a list. Update
 * and SetActiveById look the row up first, so a missing id fails before anything is written.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Catalogs of fixed visits: by id and in sets (the row, its full view or its base view) for the active
/// rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class VisitFixedCatalogService : BaseRepository<CntVisitFixedCatalog, ViewCntVisitFixedCatalog, ViewCntVisitFixedCatalogBase, CYDEVEXContext>
{
    private readonly ILogger<VisitFixedCatalogService> _logger;
    /// <summary>
    /// The same context is passed to the base repository; the set-by-ids queries use it directly
    /// instead of the base helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company every query here is filtered on.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Each dependency is required; a null one throws ArgumentNullException.
    /// </summary>
    public VisitFixedCatalogService(ILogger<VisitFixedCatalogService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// A row that exists but belongs to another company or is inactive throws NotFound, the same as
    /// an id with no row.
    /// </summary>
    public async Task<CntVisitFixedCatalogObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCntVisitFixedCatalogObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCntVisitFixedCatalogBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CntVisitFixedCatalogObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CntVisitFixedCatalogObject>>(await _context.Set<CntVisitFixedCatalog>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// The ids become a Contains filter on the view, so an empty list returns an empty list rather
    /// than failing.
    /// </summary>
    public async Task<List<ViewCntVisitFixedCatalogObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCntVisitFixedCatalogObject>>(await _context.Set<ViewCntVisitFixedCatalog>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewCntVisitFixedCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCntVisitFixedCatalogBaseObject>>(await _context.Set<ViewCntVisitFixedCatalogBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CntVisitFixedCatalogObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CntVisitFixedCatalogObject>>(await GetAllData<CntVisitFixedCatalog>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Selects the procedure the same way as GetAll, but the rows are read as the full view type.
    /// </summary>
    public async Task<List<ViewCntVisitFixedCatalogObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCntVisitFixedCatalogObject>>(await GetAllData<ViewCntVisitFixedCatalog>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCntVisitFixedCatalogBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCntVisitFixedCatalogBaseObject>>(await GetAllData<ViewCntVisitFixedCatalogBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// A one-item batch; if the bulk insert returns no row, this throws BadRequest.
    /// </summary>
    public async Task<CntVisitFixedCatalogObject> Insert(CntVisitFixedCatalogObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The generic base overload does the write, and its result is mapped back to catalog objects.
    /// </summary>
    public async Task<List<CntVisitFixedCatalogObject>> BulkInsert(List<CntVisitFixedCatalogObject> input)
        => _mapper.Map<List<CntVisitFixedCatalogObject>>(await BulkInsert<CntVisitFixedCatalogObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CntVisitFixedCatalogObject input)
    {
        // Throws NotFound before any write, so rows of another company or inactive rows are never
        // changed.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CntVisitFixedCatalogObject> input)
        => await BulkUpdate<CntVisitFixedCatalogObject>(input);

    /// <summary>
    /// The lookup leaves out the Active filter, so an inactive row can be reactivated; only the
    /// company is checked before the base Active call gets the found Id.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
