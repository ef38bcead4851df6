/*
 * Gives access to replacement rows as the table entity, the full view or the base view, mapped to
 * Object types for callers. Each id or code read filters on the key, the Eid from Global and
 * Active, and turns no match into NotFound. Set reads skip non-matching ids quietly. Single writes
 * reuse the bulk methods. Update reads first, so it only reaches rows that GetById can see.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Replacements: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class ReplacementService : BaseRepository<CatReplacement, ViewCatReplacement, ViewCatReplacementBase, CYDEVEXContext>
{
    private readonly ILogger<ReplacementService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ReplacementService(ILogger<ReplacementService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        // Together with the three checks above, this leaves every field set once the constructor
        // returns.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<CatReplacementObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Full-view twin of GetById; only the filter helper and the returned type differ.
    /// </summary>
    public async Task<ViewCatReplacementObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatReplacementBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CatReplacementObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CatReplacementObject>>(await _context.Set<CatReplacement>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// The result holds only matching rows, so its count can be lower than the count of ids;
    /// callers cannot tell which ids were dropped.
    /// </summary>
    public async Task<List<ViewCatReplacementObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatReplacementObject>>(await _context.Set<ViewCatReplacement>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewCatReplacementBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatReplacementBaseObject>>(await _context.Set<ViewCatReplacementBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<CatReplacementObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.ReplacementCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same code, Eid and Active test as GetByCode, on the full view; no match is NotFound.
    /// </summary>
    public async Task<ViewCatReplacementObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.ReplacementCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatReplacementBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.ReplacementCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CatReplacementObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CatReplacementObject>>(await GetAllData<CatReplacement>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// cmmKeyword goes last when handed to GetAllData, after spName and foreignValue, whose
    /// defaults are null.
    /// </summary>
    public async Task<List<ViewCatReplacementObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatReplacementObject>>(await GetAllData<ViewCatReplacement>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatReplacementBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatReplacementBaseObject>>(await GetAllData<ViewCatReplacementBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<CatReplacementObject> Insert(CatReplacementObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Result is whatever the base BulkInsert returns, mapped to CatReplacementObject; Insert takes
    /// its first item.
    /// </summary>
    public async Task<List<CatReplacementObject>> BulkInsert(List<CatReplacementObject> input)
        => _mapper.Map<List<CatReplacementObject>>(await BulkInsert<CatReplacementObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CatReplacementObject input)
    {
        // The read throws NotFound for an inactive row, so such a row must be made active through
        // SetActiveById before it can be updated here.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CatReplacementObject> input)
        => await BulkUpdate<CatReplacementObject>(input);

    /// <summary>
    /// Filters on id and Eid only, so rows in either state match; no match throws NotFound and
    /// Active is not called.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Looks up the first row of this Eid with the given ReplacementCode, whatever its Active
    /// value, and passes that row's Id to Active.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.ReplacementCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
