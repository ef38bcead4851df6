/*
 * Wraps the base repository for equipment versions and keeps every read to the current company's
 * active rows. Single reads by id or code go through the base filtered queries, and a miss throws
 * NotFound. Reads of several ids query the context sets directly and map the entities through
 * _mapper. List reads go to the list procedures through GetAllData. Insert and Update both route
 * through the bulk versions, and Update calls GetById before writing so that only a visible row
 * changes. SetActiveById and SetActiveByCode omit the active condition, so they can reach rows
 * that are currently inactive.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Versions of equipment: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class VersionEquipmentService : BaseRepository<CatVersionEquipment, ViewCatVersionEquipment, ViewCatVersionEquipmentBase, CYDEVEXContext>
{
    /// <summary>
    /// Holds the logger given by dependency injection; the constructor rejects a null logger.
    /// </summary>
    private readonly ILogger<VersionEquipmentService> _logger;
    /// <summary>
    /// The same context the base receives, held here so that the set queries can call
    /// Set&lt;T&gt;() on it.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    /// <summary>
    /// Converts the entity and view lists into the object types that the set and list methods
    /// return.
    /// </summary>
    private readonly IMapper _mapper;

    /// <summary>
    /// The base receives context and global first; a null argument then throws
    /// ArgumentNullException, which names it.
    /// </summary>
    public VersionEquipmentService(ILogger<VersionEquipmentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Filters by id, company and Active; for example, id 5 of another company or an inactive id 5
    /// both end as NotFound.
    /// </summary>
    public async Task<CatVersionEquipmentObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Reads the full view with the same filter, so a version that the view leaves out is NotFound
    /// here.
    /// </summary>
    public async Task<ViewCatVersionEquipmentObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Base-view read with the same id, company and active filter, and NotFound on a miss.
    /// </summary>
    public async Task<ViewCatVersionEquipmentBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CatVersionEquipmentObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CatVersionEquipmentObject>>(await _context.Set<CatVersionEquipment>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Ids that match no active row of the company are dropped, so the result may be shorter than
    /// ids.
    /// </summary>
    public async Task<List<ViewCatVersionEquipmentObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatVersionEquipmentObject>>(await _context.Set<ViewCatVersionEquipment>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// An empty ids list gives an IN over nothing and so an empty result, not an error.
    /// </summary>
    public async Task<List<ViewCatVersionEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatVersionEquipmentBaseObject>>(await _context.Set<ViewCatVersionEquipmentBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// No ordering is applied, so if VersionEquipmentCode repeats among the company's active rows,
    /// the row returned is not fixed.
    /// </summary>
    public async Task<CatVersionEquipmentObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.VersionEquipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Full-view read by code under the same company and active conditions.
    /// </summary>
    public async Task<ViewCatVersionEquipmentObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.VersionEquipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Base-view read by code; a miss throws NotFound like the other single reads.
    /// </summary>
    public async Task<ViewCatVersionEquipmentBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.VersionEquipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CatVersionEquipmentObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CatVersionEquipmentObject>>(await GetAllData<CatVersionEquipment>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// GetAllData takes spName, foreignValue and cmmKeyword in that order, which differs from this
    /// method's parameter order.
    /// </summary>
    public async Task<List<ViewCatVersionEquipmentObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatVersionEquipmentObject>>(await GetAllData<ViewCatVersionEquipment>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Maps the rows that GetAllData returns for the base view into the object list.
    /// </summary>
    public async Task<List<ViewCatVersionEquipmentBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatVersionEquipmentBaseObject>>(await GetAllData<ViewCatVersionEquipmentBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Inserts one item through BulkInsert; an empty result from it raises BadRequest.
    /// </summary>
    public async Task<CatVersionEquipmentObject> Insert(CatVersionEquipmentObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The generic call goes to the base insert; its result is mapped back to the object list.
    /// </summary>
    public async Task<List<CatVersionEquipmentObject>> BulkInsert(List<CatVersionEquipmentObject> input)
        => _mapper.Map<List<CatVersionEquipmentObject>>(await BulkInsert<CatVersionEquipmentObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CatVersionEquipmentObject input)
    {
        // Throws NotFound for a missing, inactive or foreign id before anything is written.
        await GetById(input.Id);
        // Reached only when the check has passed; this sends one item through BulkUpdate.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Does no lookup of its own, so rows are passed to the base update without the company check
    /// that Update makes.
    /// </summary>
    public async Task BulkUpdate(List<CatVersionEquipmentObject> input)
        => await BulkUpdate<CatVersionEquipmentObject>(input);

    /// <summary>
    /// Omits Active from the filter so that an inactive version can be reactivated; only a row of
    /// another company or a missing id gives NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// By code without the Active filter; if the code is shared by several of the company's rows,
    /// the one whose id is used is not fixed.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.VersionEquipmentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
