/*
 * Gives access to the system rows of the current company through the table entity and two views,
 * each mapped by _mapper into its object type. Lookups by id or code use the base repository's
 * filtered reads and turn no result into NotFound. Id sets are queried on _context directly under
 * the same company and Active filter. Single inserts and updates reuse the bulk methods, and the
 * activation toggles skip the Active filter so a switched-off row can be found again.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Systems: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class SystemService : BaseRepository<CatSystem, ViewCatSystem, ViewCatSystemBase, CYDEVEXContext>
{
    private readonly ILogger<SystemService> _logger;
    /// <summary>
    /// Used directly by the id-set lookups rather than through the base repository's filtered
    /// reads.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid is taken from here on every query, so results follow the company set at call time.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public SystemService(ILogger<SystemService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Example: a row with this id that belongs to another company throws NotFound, exactly as if
    /// it did not exist.
    /// </summary>
    public async Task<CatSystemObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatSystemObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatSystemBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CatSystemObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CatSystemObject>>(await _context.Set<CatSystem>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Without an OrderBy, the order of the result is left to the database. Duplicate ids do not
    /// duplicate rows.
    /// </summary>
    public async Task<List<ViewCatSystemObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatSystemObject>>(await _context.Set<ViewCatSystem>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewCatSystemBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatSystemBaseObject>>(await _context.Set<ViewCatSystemBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// A code shared by several active rows of the company resolves to the first one returned.
    /// </summary>
    public async Task<CatSystemObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.SystemCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatSystemObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.SystemCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatSystemBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.SystemCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CatSystemObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CatSystemObject>>(await GetAllData<CatSystem>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// cmmKeyword is the first parameter here but the last argument to GetAllData.
    /// </summary>
    public async Task<List<ViewCatSystemObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatSystemObject>>(await GetAllData<ViewCatSystem>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatSystemBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatSystemBaseObject>>(await GetAllData<ViewCatSystemBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Wraps the item in a list for BulkInsert and reports BadRequest if no inserted object comes
    /// back.
    /// </summary>
    public async Task<CatSystemObject> Insert(CatSystemObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<CatSystemObject>> BulkInsert(List<CatSystemObject> input)
        => _mapper.Map<List<CatSystemObject>>(await BulkInsert<CatSystemObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CatSystemObject input)
    {
        // The lookup's result is dropped. It exists so a missing, inactive or foreign id throws
        // NotFound before the update.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Passes the list straight to the base with no company or Active check, so only Update applies
    /// the NotFound guard.
    /// </summary>
    public async Task BulkUpdate(List<CatSystemObject> input)
        => await BulkUpdate<CatSystemObject>(input);

    /// <summary>
    /// The lookup ignores Active so a deactivated row can be turned back on. Only the found row's
    /// Id is passed to Active.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Searches the code among active and inactive rows of the company. On a repeated code, only
    /// the first match is toggled.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.SystemCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
