/*
 * Reads and writes the third-state rows of the current company in three shapes, the table entity
 * and two views, with _mapper converting each to its object type. Id and code lookups use the base
 * repository's filtered reads and throw NotFound on an empty result. Id-set lookups query _context
 * directly with the same company and Active filter. Inserts and updates route single items through
 * the bulk methods, and the activation toggles search without the Active filter so inactive rows
 * stay reachable.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// States of thirds: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class StateThirdService : BaseRepository<TerStateThird, ViewTerStateThird, ViewTerStateThirdBase, CYDEVEXContext>
{
    private readonly ILogger<StateThirdService> _logger;
    /// <summary>
    /// Queried directly by the id-set lookups instead of through the base repository's filtered
    /// reads.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Only Eid is read here, inside each query, so the company filter reflects the value at call
    /// time.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public StateThirdService(ILogger<StateThirdService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// An existing row of another company and an inactive row of this one both give the same
    /// NotFound as an id with no row.
    /// </summary>
    public async Task<TerStateThirdObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewTerStateThirdObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewTerStateThirdBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<TerStateThirdObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<TerStateThirdObject>>(await _context.Set<TerStateThird>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows come back in whatever order the database returns them. Repeated ids yield each matching
    /// row once, and an empty list yields none.
    /// </summary>
    public async Task<List<ViewTerStateThirdObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewTerStateThirdObject>>(await _context.Set<ViewTerStateThird>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewTerStateThirdBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewTerStateThirdBaseObject>>(await _context.Set<ViewTerStateThirdBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// When more than one active row of the company carries the code, only the first one returned
    /// is used.
    /// </summary>
    public async Task<TerStateThirdObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.StateThirdCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewTerStateThirdObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.StateThirdCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewTerStateThirdBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.StateThirdCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<TerStateThirdObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<TerStateThirdObject>>(await GetAllData<TerStateThird>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// The parameter order differs from GetAllData's: the keyword travels last there, after spName
    /// and foreignValue.
    /// </summary>
    public async Task<List<ViewTerStateThirdObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewTerStateThirdObject>>(await GetAllData<ViewTerStateThird>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewTerStateThirdBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewTerStateThirdBaseObject>>(await GetAllData<ViewTerStateThirdBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Delegates to BulkInsert with a one-element list and throws BadRequest when nothing comes
    /// back.
    /// </summary>
    public async Task<TerStateThirdObject> Insert(TerStateThirdObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<TerStateThirdObject>> BulkInsert(List<TerStateThirdObject> input)
        => _mapper.Map<List<TerStateThirdObject>>(await BulkInsert<TerStateThirdObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(TerStateThirdObject input)
    {
        // Serves only as a guard: it throws NotFound before BulkUpdate runs, and its result is not
        // kept.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Performs no company or Active check itself, so the NotFound guard applies only when going
    /// through Update.
    /// </summary>
    public async Task BulkUpdate(List<TerStateThirdObject> input)
        => await BulkUpdate<TerStateThirdObject>(input);

    /// <summary>
    /// Finds the row whether active or not, so Active can set the flag either way. Example: an
    /// inactive row 12 of this company can be reactivated with SetActiveById(12, true).
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Looks the code up among active and inactive rows of the company. If the code repeats, only
    /// the first row returned is switched.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.StateThirdCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
