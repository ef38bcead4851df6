/*
 * Reads and writes cost-center rows for the current tenant through a generic repository, in three
 * shapes: the table entity, a full view and a base view. Every lookup compares rows against the
 * Eid from the injected Global object, and read lookups also require Active. Single-row lookups
 * throw a NotFound ApiException when nothing matches, while set lookups by ids simply leave out
 * ids that do not match. Writes go through the base bulk methods: a single insert or update wraps
 * a one-element list, and update first runs GetById so that only an existing active row of the
 * tenant is changed. Activation lookups skip the Active filter so that a row can be switched back
 * on.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <inheritdoc/>
public class CenterCostService : BaseRepository<DocCenterCost, ViewDocCenterCost, ViewDocCenterCostBase, CYDEVEXContext>
{
    private readonly ILogger<CenterCostService> _logger;
    /// <summary>
    /// Used directly by the set-by-ids queries, which build their joins on the DbSets instead of
    /// calling the base filter helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key that every query here compares against; the lambdas read it
    /// when they are evaluated.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="logger">Logger messages.</param>
    /// <param name="context">Database context.</param>
    /// <param name="global">Global object.</param>
    /// <param name="mapper">Mapper object.</param>
    /// <exception cref="ArgumentNullException">Exception.</exception>
    public CenterCostService(ILogger<CenterCostService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Query operations

    /// <inheritdoc/>
    public async Task<DocCenterCostObject> GetById(int id)
    {
        // The id alone is not enough: a row of another tenant or a deactivated row is treated as
        // missing, so callers get NotFound rather than the row.
        IEnumerable<DocCenterCost> query = await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active
        );

        return query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <inheritdoc/>
    public async Task<ViewDocCenterCostObject> GetFullById(int id)
    {
        // Same filter as GetById, but against the full view; GetBaseById below applies it to the
        // base view with the same NotFound rule.
        IEnumerable<ViewDocCenterCost> query = await GetViewFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active
        );

        return query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <inheritdoc/>
    public async Task<ViewDocCenterCostBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewDocCenterCostBase> query = await GetViewBaseFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active
        );

        return query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <inheritdoc/>
    public Task<List<DocCenterCostObject>> GetSetByIds(List<int> ids)
    {
        IQueryable<DocCenterCost> query = _context.Set<DocCenterCost>();
        // Joins against the in-memory id list, so each matching id occurrence yields one row. For
        // example, ids [3, 3, 9] with row 9 inactive return row 3 twice and nothing for 9. An
        // empty list gives an empty result and no error.
        IEnumerable<DocCenterCost> query2 = from centerCost in query join idsObject in ids on centerCost.Id equals idsObject where centerCost.Eid == _global.Eid && centerCost.Active select centerCost;
        // Nothing is awaited: the mapper enumerates the query synchronously, and the resulting
        // list is wrapped in an already completed task.
        return Task.FromResult(_mapper.Map<List<DocCenterCostObject>>(query2));
    }

    /// <inheritdoc/>
    public Task<List<ViewDocCenterCostObject>> GetFullSetByIds(List<int> ids)
    {
        IQueryable<ViewDocCenterCost> query = _context.Set<ViewDocCenterCost>();
        // Same join and tenant/active filter as GetSetByIds, applied to the full view.
        IEnumerable<ViewDocCenterCost> query2 = from centerCost in query join idsObject in ids on centerCost.Id equals idsObject where centerCost.Eid == _global.Eid && centerCost.Active select centerCost;
        return Task.FromResult(_mapper.Map<List<ViewDocCenterCostObject>>(query2));
    }

    /// <inheritdoc/>
    public Task<List<ViewDocCenterCostBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        IQueryable<ViewDocCenterCostBase> query = _context.Set<ViewDocCenterCostBase>();
        // Same join and tenant/active filter, applied to the base view.
        IEnumerable<ViewDocCenterCostBase> query2 = from centerCost in query join idsObject in ids on centerCost.Id equals idsObject where centerCost.Eid == _global.Eid && centerCost.Active select centerCost;
        return Task.FromResult(_mapper.Map<List<ViewDocCenterCostBaseObject>>(query2));
    }

    /// <inheritdoc/>
    public async Task<DocCenterCostObject> GetByCode(string code)
    {
        // Codes are matched by equality. If several active rows of the tenant share a code,
        // FirstOrDefault returns whichever comes first, since no ordering is applied.
        IEnumerable<DocCenterCost> query = await GetFilteredAsync(x =>
            x.CenterCostCode == code &&
            x.Eid == _global.Eid &&
            x.Active
        );

        return query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <inheritdoc/>
    public async Task<ViewDocCenterCostObject> GetFullByCode(string code)
    {
        IEnumerable<ViewDocCenterCost> query = await GetViewFilteredAsync(x =>
            x.CenterCostCode == code &&
            x.Eid == _global.Eid &&
            x.Active
        );

        return query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <inheritdoc/>
    public async Task<ViewDocCenterCostBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewDocCenterCostBase> query = await GetViewBaseFilteredAsync(x =>
            x.CenterCostCode == code &&
            x.Eid == _global.Eid &&
            x.Active
        );

        return query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <inheritdoc/>
    public async Task<List<DocCenterCostObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Arguments go in the base helper's order (spName, foreignValue, cmmKeyword), which
        // differs from this method's parameter order; keep them aligned when editing.
        var data = await GetAllData<DocCenterCost>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DocCenterCostObject>>(data);
    }

    /// <inheritdoc/>
    public async Task<List<ViewDocCenterCostObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewDocCenterCost>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocCenterCostObject>>(data);
    }

    /// <inheritdoc/>
    public async Task<List<ViewDocCenterCostBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewDocCenterCostBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocCenterCostBaseObject>>(data);
    }

    #endregion Query operations

    #region Mutate operations

    /// <inheritdoc/>
    public async Task<DocCenterCostObject> Insert(DocCenterCostObject input)
    {
        // The single item goes through the bulk path; an empty result from it is reported as
        // BadRequest.
        List<DocCenterCostObject> response = await BulkInsert([input]);
        return response.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <inheritdoc/>
    public async Task<List<DocCenterCostObject>> BulkInsert(List<DocCenterCostObject> input)
    {
        // The explicit type argument selects the generic base overload rather than this method, so
        // the call does not recurse; the entities it returns are mapped back to objects.
        List<DocCenterCost> data = await BulkInsert<DocCenterCostObject>(input);
        return _mapper.Map<List<DocCenterCostObject>>(data);
    }

    /// <inheritdoc/>
    public async Task Update(DocCenterCostObject input)
    {
        // This is only an existence check and its result is discarded. It throws NotFound for a
        // missing, inactive or other-tenant id before any write; the BulkUpdate wrapper below adds
        // no such check.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <inheritdoc/>
    public async Task BulkUpdate(List<DocCenterCostObject> input)
    {
        // The explicit type argument routes the call to the generic base overload instead of back
        // to this method.
        await BulkUpdate<DocCenterCostObject>(input);
    }

    /// <inheritdoc/>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup ignores the active flag, so an inactive row of the current tenant can be
        // switched back on; other ids throw NotFound.
        IEnumerable<DocCenterCost> query = await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid
        );
        DocCenterCost input = query.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Active is given the id of the row that was found, which matches the requested id.
        await Active(input.Id, active);
    }

    /// <inheritdoc/>
    public async Task SetActiveByCode(string code, bool active)
    {
        // As with the id variant, the code lookup requires a row of the current tenant, active or
        // not, before the flag is set.
        DocCenterCostObject input = (await GetFilteredAsync(x => x.CenterCostCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The code is resolved once here, and the flag is then set by the found row's id.
        await Active(input.Id, active);
    }

    #endregion Mutate operations
}
