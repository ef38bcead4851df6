/*
 * Serves notification types from the base repository and limits each read to active rows of the
 * company that _global names. Lookups by id or code return one row in three shapes: the table, the
 * full view or the base view. When no row matches they raise NotFound instead of returning null.
 * Set lookups build their own query on the context and map the result through _mapper, while lists
 * come from the base list procedure. Insert and Update reuse BulkInsert and BulkUpdate; Update
 * only writes after GetById has found the row. Activation lookups drop the Active condition so
 * that a row can be switched either way.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Types of notification: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class TypeNotificationService : BaseRepository<GenTypeNotification, ViewGenTypeNotification, ViewGenTypeNotificationBase, CYDEVEXContext>
{
    private readonly ILogger<TypeNotificationService> _logger;
    /// <summary>
    /// Lets the set lookups build queries on the entity and view sets without going through the
    /// base.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Only Eid is read here; every filter compares it with the row's Eid when the query runs.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// base(context, global) runs first; then each argument is checked and a null argument throws
    /// ArgumentNullException.
    /// </summary>
    public TypeNotificationService(ILogger<TypeNotificationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Returns the first match or throws NotFound; inactive rows and rows of other companies count
    /// as no match.
    /// </summary>
    public async Task<GenTypeNotificationObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Reads the full view with the same three conditions, so a notification type must appear in
    /// that view to be found.
    /// </summary>
    public async Task<ViewGenTypeNotificationObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Reads the base view under the same conditions; a miss is NotFound, as in the other two
    /// single-row reads.
    /// </summary>
    public async Task<ViewGenTypeNotificationBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<GenTypeNotificationObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<GenTypeNotificationObject>>(await _context.Set<GenTypeNotification>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// The ids list is sent to the database as an IN condition; ids that match nothing are skipped
    /// rather than raising NotFound.
    /// </summary>
    public async Task<List<ViewGenTypeNotificationObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewGenTypeNotificationObject>>(await _context.Set<ViewGenTypeNotification>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Returns the matching rows in the order the database gives, not in the order of ids.
    /// </summary>
    public async Task<List<ViewGenTypeNotificationBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewGenTypeNotificationBaseObject>>(await _context.Set<ViewGenTypeNotificationBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// The match on TypeNotificationCode is exact, and with no ordering a duplicated code returns
    /// an unspecified one of its rows.
    /// </summary>
    public async Task<GenTypeNotificationObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.TypeNotificationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Full-view form of GetByCode, with the same company and active conditions and the same
    /// NotFound on a miss.
    /// </summary>
    public async Task<ViewGenTypeNotificationObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.TypeNotificationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Base-view form of GetByCode; the view must carry the TypeNotificationCode column for this
    /// filter.
    /// </summary>
    public async Task<ViewGenTypeNotificationBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.TypeNotificationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<GenTypeNotificationObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<GenTypeNotificationObject>>(await GetAllData<GenTypeNotification>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Passes the arguments to GetAllData in the order spName, foreignValue, cmmKeyword; when
    /// spName is null, the list procedure of the table is used.
    /// </summary>
    public async Task<List<ViewGenTypeNotificationObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewGenTypeNotificationObject>>(await GetAllData<ViewGenTypeNotification>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same call for the base view; the result is mapped element by element into the object list.
    /// </summary>
    public async Task<List<ViewGenTypeNotificationBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewGenTypeNotificationBaseObject>>(await GetAllData<ViewGenTypeNotificationBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Wraps input in a one-item collection; if the bulk insert returns nothing, the caller gets
    /// BadRequest.
    /// </summary>
    public async Task<GenTypeNotificationObject> Insert(GenTypeNotificationObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Calls the base BulkInsert with an explicit type argument so that it does not resolve back to
    /// this method.
    /// </summary>
    public async Task<List<GenTypeNotificationObject>> BulkInsert(List<GenTypeNotificationObject> input)
        => _mapper.Map<List<GenTypeNotificationObject>>(await BulkInsert<GenTypeNotificationObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(GenTypeNotificationObject input)
    {
        // The lookup throws NotFound before any write when the id is inactive, missing or belongs
        // to another company.
        await GetById(input.Id);
        // Runs only after the check has passed; it calls this class's BulkUpdate with a single
        // item.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// No company or active check is made here, so each item is handed to the base update as it is.
    /// </summary>
    public async Task BulkUpdate(List<GenTypeNotificationObject> input)
        => await BulkUpdate<GenTypeNotificationObject>(input);

    /// <summary>
    /// Finds the row whether it is active or not; a row of another company or a missing id gives
    /// NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Looks up by code in the caller's company regardless of Active, then passes the found row's
    /// id to Active.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.TypeNotificationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
