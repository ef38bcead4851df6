/*
 * Reads, lists and writes indicator rows on top of the base repository, with the Eid from Global
 * in each filter built here. Single reads go through the base filter helpers and turn an empty
 * match into an ApiException carrying NotFound. Set reads query the context directly and drop ids
 * that do not match. Single inserts and updates are routed through the bulk methods. The SetActive
 * lookups skip the Active test, so an inactive row can still be found.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Indicators: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class IndicatorService : BaseRepository<RepIndicator, ViewRepIndicator, ViewRepIndicatorBase, CYDEVEXContext>
{
    private readonly ILogger<IndicatorService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid goes into every filter written in this class, so rows under another Eid never match.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public IndicatorService(ILogger<IndicatorService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Example: id 12 stored under Eid 3, read while Global holds Eid 5, matches nothing, so
    /// FirstOrDefault yields null and the coalesce throws NotFound instead of returning null.
    /// </summary>
    public async Task<RepIndicatorObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewRepIndicatorObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewRepIndicatorBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<RepIndicatorObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<RepIndicatorObject>>(await _context.Set<RepIndicator>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// An empty ids list returns an empty list, and an id listed twice still yields its row once,
    /// since the filter runs over rows, not over ids.
    /// </summary>
    public async Task<List<ViewRepIndicatorObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewRepIndicatorObject>>(await _context.Set<ViewRepIndicator>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewRepIndicatorBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewRepIndicatorBaseObject>>(await _context.Set<ViewRepIndicatorBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// The code is compared in the database, so its collation decides whether case matters; if
    /// several matching rows share the code, no order is set and whichever comes first is returned.
    /// </summary>
    public async Task<RepIndicatorObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.IndicatorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewRepIndicatorObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.IndicatorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewRepIndicatorBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.IndicatorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<RepIndicatorObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<RepIndicatorObject>>(await GetAllData<RepIndicator>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewRepIndicatorObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewRepIndicatorObject>>(await GetAllData<ViewRepIndicator>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewRepIndicatorBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewRepIndicatorBaseObject>>(await GetAllData<ViewRepIndicatorBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Wraps input in a one-item list for BulkInsert and returns its first result; an empty result
    /// becomes an ApiException with BadRequest.
    /// </summary>
    public async Task<RepIndicatorObject> Insert(RepIndicatorObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<RepIndicatorObject>> BulkInsert(List<RepIndicatorObject> input)
        => _mapper.Map<List<RepIndicatorObject>>(await BulkInsert<RepIndicatorObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(RepIndicatorObject input)
    {
        // The result is discarded: this read only guards, throwing NotFound for an id that is
        // missing, inactive or under another Eid before BulkUpdate runs.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<RepIndicatorObject> input)
        => await BulkUpdate<RepIndicatorObject>(input);

    /// <summary>
    /// Unlike GetById, this filter has no Active test: an inactive row with id 7 under the current
    /// Eid is found and its Id handed to Active, while GetById(7) would throw NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool isActive)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, isActive);

    public async Task SetActiveByCode(string code, bool isActive)
        => await Active(((await GetFilteredAsync(x => x.IndicatorCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, isActive);

    #endregion
}
