/*
 * Handles reasons of cancellation through the base repository, adding the Eid from Global to each
 * filter it builds. By-key reads expect a single active match and throw NotFound otherwise. Set
 * reads return only what matches, without error. Writes always go through the bulk calls, and
 * Update depends on GetById to stop a missing or inactive id first. Activation works on inactive
 * rows too, because its lookups leave out the Active test.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Reasons of cancellation: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class ReasonCancellationService : BaseRepository<OrtReasonCancellation, ViewOrtReasonCancellation, ViewOrtReasonCancellationBase, CYDEVEXContext>
{
    private readonly ILogger<ReasonCancellationService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    /// <summary>
    /// Maps the entity lists read here into the Object types that the methods return.
    /// </summary>
    private readonly IMapper _mapper;

    public ReasonCancellationService(ILogger<ReasonCancellationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<OrtReasonCancellationObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewOrtReasonCancellationObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Uses the base view through GetViewBaseFilteredAsync with the same three conditions as
    /// GetById; any failure of them is reported as the same NotFound.
    /// </summary>
    public async Task<ViewOrtReasonCancellationBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<OrtReasonCancellationObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<OrtReasonCancellationObject>>(await _context.Set<OrtReasonCancellation>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Contains on the list is translated into the database query, so filtering happens there; with
    /// an empty ids list no row matches and an empty list comes back.
    /// </summary>
    public async Task<List<ViewOrtReasonCancellationObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewOrtReasonCancellationObject>>(await _context.Set<ViewOrtReasonCancellation>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewOrtReasonCancellationBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewOrtReasonCancellationBaseObject>>(await _context.Set<ViewOrtReasonCancellationBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<OrtReasonCancellationObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.ReasonCancellationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// If more than one active row of this Eid shares the code, nothing fixes which one
    /// FirstOrDefault returns.
    /// </summary>
    public async Task<ViewOrtReasonCancellationObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.ReasonCancellationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewOrtReasonCancellationBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.ReasonCancellationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<OrtReasonCancellationObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<OrtReasonCancellationObject>>(await GetAllData<OrtReasonCancellation>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewOrtReasonCancellationObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewOrtReasonCancellationObject>>(await GetAllData<ViewOrtReasonCancellation>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Arguments are reordered for GetAllData: spName, then foreignValue, then cmmKeyword.
    /// </summary>
    public async Task<List<ViewOrtReasonCancellationBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewOrtReasonCancellationBaseObject>>(await GetAllData<ViewOrtReasonCancellationBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// One item goes in as a one-item list; if BulkInsert returns nothing, BadRequest is thrown
    /// instead of null.
    /// </summary>
    public async Task<OrtReasonCancellationObject> Insert(OrtReasonCancellationObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<OrtReasonCancellationObject>> BulkInsert(List<OrtReasonCancellationObject> input)
        => _mapper.Map<List<OrtReasonCancellationObject>>(await BulkInsert<OrtReasonCancellationObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(OrtReasonCancellationObject input)
    {
        // Must stay before BulkUpdate: it throws NotFound for an id that is missing, inactive or
        // under another Eid, so such an input is never written.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<OrtReasonCancellationObject> input)
        => await BulkUpdate<OrtReasonCancellationObject>(input);

    /// <summary>
    /// Example: a row with id 4 under the current Eid with Active false is still found here,
    /// because only id and Eid are tested, and Active(4, active) is then called.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// The code only serves to find an Id; Active is always called with that Id, never with the
    /// code.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.ReasonCancellationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
