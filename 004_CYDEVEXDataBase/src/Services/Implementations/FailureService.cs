/*
 * Serves failure records of the company in _global.Eid, readable as the EquFailure row or its two
 * views, by id or by FailureCode, with each shape mapped to its object type. Single reads raise
 * NotFound on an empty result, set reads query the context directly, and lists pass a keyword
 * through to GetAllData. Writes use the bulk methods, and Update confirms the row through GetById
 * first. SetActiveById and SetActiveByCode find rows without checking Active, so they can restore
 * inactive failures.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Failures: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class FailureService : BaseRepository<EquFailure, ViewEquFailure, ViewEquFailureBase, CYDEVEXContext>
{
    private readonly ILogger<FailureService> _logger;
    /// <summary>
    /// Used by the set reads to query _context.Set&lt;T&gt;() directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid here is the company condition on every query in this class.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives both shared dependencies before this body checks them.
    /// </summary>
    public FailureService(ILogger<FailureService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Id, company and Active are all required. Inactive or foreign rows are indistinguishable from
    /// absent ones, and all of them end in NotFound.
    /// </summary>
    public async Task<EquFailureObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter, reading the ViewEquFailure view.
    /// </summary>
    public async Task<ViewEquFailureObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter, reading the base view.
    /// </summary>
    public async Task<ViewEquFailureBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<EquFailureObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<EquFailureObject>>(await _context.Set<EquFailure>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// IN-style Contains: an empty list returns nothing, an id repeated in ids gives one row, and
    /// the order is unspecified.
    /// </summary>
    public async Task<List<ViewEquFailureObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewEquFailureObject>>(await _context.Set<ViewEquFailure>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// As GetFullSetByIds, over the base view type.
    /// </summary>
    public async Task<List<ViewEquFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewEquFailureBaseObject>>(await _context.Set<ViewEquFailureBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Exact FailureCode match within the company's active rows; with duplicates, the first row
    /// returned wins.
    /// </summary>
    public async Task<EquFailureObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.FailureCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same code lookup on the view.
    /// </summary>
    public async Task<ViewEquFailureObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.FailureCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same code lookup on the base view.
    /// </summary>
    public async Task<ViewEquFailureBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.FailureCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<EquFailureObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<EquFailureObject>>(await GetAllData<EquFailure>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// cmmKeyword is moved to the last argument when calling GetAllData, after spName and
    /// foreignValue.
    /// </summary>
    public async Task<List<ViewEquFailureObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewEquFailureObject>>(await GetAllData<ViewEquFailure>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same pass-through as GetAllFull, typed to the base view.
    /// </summary>
    public async Task<List<ViewEquFailureBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewEquFailureBaseObject>>(await GetAllData<ViewEquFailureBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Inserts through BulkInsert with a one-element list and throws BadRequest if no object comes
    /// back.
    /// </summary>
    public async Task<EquFailureObject> Insert(EquFailureObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Maps the base call's result back to EquFailureObject for the caller.
    /// </summary>
    public async Task<List<EquFailureObject>> BulkInsert(List<EquFailureObject> input)
        => _mapper.Map<List<EquFailureObject>>(await BulkInsert<EquFailureObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(EquFailureObject input)
    {
        // Guard whose result is ignored: an id that is not active in this company throws NotFound
        // and stops the update.
        await GetById(input.Id);
        // Runs only after the guard; the order keeps an invalid id from ever reaching the write.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Forwards the list unchanged to the base update.
    /// </summary>
    public async Task BulkUpdate(List<EquFailureObject> input)
        => await BulkUpdate<EquFailureObject>(input);

    /// <summary>
    /// Skips the Active condition so inactive failures are found. For example, a call with an
    /// inactive id and active true becomes Active(id, true).
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Looks up by FailureCode instead of id; only the first matching row's Id is passed to Active.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.FailureCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
