/*
 * Serves action-notification records through a generic repository base, in three shapes: the plain
 * entity, a full view and a base view. Every read is limited to the tenant in `_global.Eid`, and
 * most reads also require `Active`. Single-record lookups take the first match or throw a
 * not-found `ApiException`. Set and list reads hand query results to AutoMapper to build object
 * lists. Writes go through the base bulk operations: single insert and update wrap their input in
 * a one-item list, and update first checks the record exists. Activation switches resolve the
 * record without the `Active` filter.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <inheritdoc cref="IActionNotificationService" />
public class ActionNotificationService : BaseRepository<GenActionNotification, ViewGenActionNotification, ViewGenActionNotificationBase, CYDEVEXContext>
{
    #region Properties

    private readonly ILogger<ActionNotificationService> _logger;
    private readonly CYDEVEXContext _context;
   
    /// <summary>
    /// Supplies the tenant id `Eid` that every filter in this class compares against.
    /// </summary>
    private readonly Global _global;
    /// <summary>
    /// Converts entity or view query results into the matching object lists in the set, list and
    /// bulk-insert methods.
    /// </summary>
    private readonly IMapper _mapper;

    #endregion

    #region Constructors

    /// <summary>
    /// The base constructor runs first and receives `context` and `global` before the null checks
    /// below run.
    /// </summary>
    public ActionNotificationService(ILogger<ActionNotificationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion

    #region Methods

    /// <inheritdoc />
    public async Task<GenActionNotificationObject> GetById(int id)
    {
        // Filters by id, tenant and `Active`, so an inactive record or another tenant's record is
        // reported as not found, just like a missing id.
        GenActionNotification? actionNotification =
            (await GetFilteredAsync(x => x.Id == id
                                         && x.Eid == _global.Eid
                                         && x.Active)).FirstOrDefault();

        return actionNotification ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationObject> GetFullById(int id)
    {
        // Same id, tenant and `Active` filter as `GetById`, but read from the full view.
        ViewGenActionNotification? actionNotification =
            (await GetViewFilteredAsync(x => x.Id == id
                                             && x.Eid == _global.Eid
                                             && x.Active)).FirstOrDefault();

        return actionNotification ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationBaseObject> GetBaseById(int id)
    {
        // Same filter again, read from the base view.
        ViewGenActionNotificationBase? actionNotification =
            (await GetViewBaseFilteredAsync(x => x.Id == id
                                                 && x.Eid == _global.Eid
                                                 && x.Active)).FirstOrDefault();

        return actionNotification ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
   
    /// <inheritdoc />
    public Task<List<GenActionNotificationObject>> GetSetByIds(List<int> ids)
    {
        // Joins the table against the in-memory id list and keeps only active rows of the current
        // tenant. Ids that match nothing are dropped silently, and an empty list gives an empty
        // result rather than not-found.
        var query = from actionNotification in _context.Set<GenActionNotification>()
            join id in ids on actionNotification.Id equals id
            where actionNotification.Eid == _global.Eid && actionNotification.Active == true
            select actionNotification;
     
        // The query runs synchronously while AutoMapper enumerates it. `Task.FromResult` only
        // wraps the finished list, so no database work is awaited.
        return Task.FromResult(_mapper.Map<List<GenActionNotificationObject>>(query));
    }

    /// <inheritdoc />
    public Task<List<ViewGenActionNotificationObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as `GetSetByIds`, over the full view.
        var query = from actionNotification in _context.Set<ViewGenActionNotification>()
            join id in ids on actionNotification.Id equals id
            where actionNotification.Eid == _global.Eid && actionNotification.Active == true
            select actionNotification;
     
        return Task.FromResult(_mapper.Map<List<ViewGenActionNotificationObject>>(query));
    }

    /// <inheritdoc />
    public Task<List<ViewGenActionNotificationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter, over the base view.
        var query = from actionNotification in _context.Set<ViewGenActionNotificationBase>()
            join id in ids on actionNotification.Id equals id
            where actionNotification.Eid == _global.Eid && actionNotification.Active == true
            select actionNotification;
     
        return Task.FromResult(_mapper.Map<List<ViewGenActionNotificationBaseObject>>(query));
    }
    
    /// <inheritdoc />
    public async Task<GenActionNotificationObject> GetByCode(string code)
    {
        // Matches the code exactly, within the tenant and only among active rows. If several rows
        // share a code, whichever comes first is returned.
        GenActionNotification? actionNotification =
            (await GetFilteredAsync(x => x.ActionNotificationCode == code
                                         && x.Eid == _global.Eid
                                         && x.Active)).FirstOrDefault();

        return actionNotification ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationObject> GetFullByCode(string code)
    {
        ViewGenActionNotification? actionNotification =
            (await GetViewFilteredAsync(x => x.ActionNotificationCode == code
                                             && x.Eid == _global.Eid
                                             && x.Active)).FirstOrDefault();

        return actionNotification ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationBaseObject> GetBaseByCode(string code)
    {
        ViewGenActionNotificationBase? actionNotification =
            (await GetViewBaseFilteredAsync(x => x.ActionNotificationCode == code
                                                 && x.Eid == _global.Eid
                                                 && x.Active)).FirstOrDefault();

        return actionNotification ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
  
    /// <inheritdoc />
    public async Task<List<GenActionNotificationObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Delegates to the base `GetAllData` for the given type. The arguments are passed in the
        // order `spName`, `foreignValue`, `cmmKeyword`, not in the parameter order, and the raw
        // result is mapped to objects.
        return _mapper.Map<List<GenActionNotificationObject>>(await GetAllData<GenActionNotification>
            (spName, foreignValue, cmmKeyword));
    }

    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenActionNotificationObject>>(await GetAllData<ViewGenActionNotification>
            (spName, foreignValue, cmmKeyword));
    }

    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenActionNotificationBaseObject>>(await GetAllData<ViewGenActionNotificationBase>
            (spName, foreignValue, cmmKeyword));
    }
  
    /// <inheritdoc />
    public async Task<GenActionNotificationObject> Insert(GenActionNotificationObject input)
    {
        // Wraps the single input in a one-item list so inserts share the bulk path.
        List<GenActionNotificationObject>? result = await BulkInsert(new List<GenActionNotificationObject>{input});
        
        // An empty result from the bulk insert becomes a bad-request `ApiException`, not a null
        // return.
        return result.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <inheritdoc />
    public async Task<List<GenActionNotificationObject>> BulkInsert(List<GenActionNotificationObject> input)
    {
        // The explicit type argument selects the base generic `BulkInsert<T>` rather than this
        // method, so the call does not recurse; the returned data is then mapped to objects.
        return _mapper.Map<List<GenActionNotificationObject>>(await BulkInsert<GenActionNotificationObject>(input));
    }

    /// <inheritdoc />
    public async Task Update(GenActionNotificationObject input)
    {
        // Called only to throw not-found when the id is missing, inactive or belongs to another
        // tenant; the fetched record is discarded.
        _ = await GetById(input.Id);

        // Reuses the bulk path with a one-item list.
        await BulkUpdate(new List<GenActionNotificationObject> {input});
    }

    /// <inheritdoc />
    public async Task BulkUpdate(List<GenActionNotificationObject> input)
    {
        // Calls the base generic update directly and does no per-item existence or tenant check,
        // unlike `Update`.
        await BulkUpdate<GenActionNotificationObject>(input);
    }

    /// <inheritdoc />
    public async Task SetActiveById(int id, bool active)
    {
        // Resolving first means only records of the current tenant can be switched, active or not,
        // so an inactive record can be reactivated through this method; other ids make the lookup
        // throw not-found.
        GenActionNotificationObject actionNotification = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // Switches the record through the id that was resolved, so the tenant filter above governs
        // which row changes.
        await Active(actionNotification.Id, active);
    }

    /// <inheritdoc />
    public async Task SetActiveByCode(string code, bool active)
    {
        // Uses the same lookup as `SetActiveById`, keyed by code, so an inactive record can be
        // found here too. If several records share the code, only the first is switched.
        GenActionNotificationObject actionNotification = (await GetFilteredAsync(x => x.ActionNotificationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(actionNotification.Id, active);
    }

    /// <inheritdoc />
    public async Task<List<GenActionNotificationObject>> GetByTypeNotification(string typeNotification)
    {
        // Turns a comma list into text tokens after stripping spaces, e.g. "1, 2,3" becomes
        // ["1","2","3"]. An empty string yields [""], which matches nothing, and a null argument
        // throws on `Replace`.
        var idTypeNotificationes = typeNotification.Replace(" ", string.Empty).Split(",");


        // Compares the tokens as text against `IdTypeNotification.ToString()`, so a padded token
        // such as "02" does not match type 2.
        IEnumerable<GenActionNotificationObject> queryResult = await GetFilteredAsync(x => idTypeNotificationes
            .Contains(x.IdTypeNotification.ToString()) && x.Eid == _global.Eid 
                                                       && x.Active);

        if (queryResult.Any())
        {
            return queryResult.ToList();
        }

        // No match throws not-found instead of returning an empty list.
        throw new ApiException(StatusCodeEnum.NotFound);
    }


    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationObject>> GetByIds(string idsActionNotification)
    {
        // Parses the comma-separated id text the same way as `GetByTypeNotification`, stripping
        // spaces before splitting.
        var ids = idsActionNotification.Replace(" ", string.Empty).Split(",");


        // Reads from the full view and matches ids as text, limited to active rows of the tenant.
        // Tokens that match nothing are ignored, as long as at least one token matches.
        IEnumerable<ViewGenActionNotificationObject> queryResult = await GetViewFilteredAsync(x => ids
            .Contains(x.Id.ToString()) && x.Eid == _global.Eid
            && x.Active);

        if (queryResult.Any())
        {
            return queryResult.ToList();
        }

        // Throws not-found only when none of the ids resolve.
        throw new ApiException(StatusCodeEnum.NotFound);
    }
    #endregion
}
