/*
 * Serves type-failure records for the company held in `_global.Eid`, in three shapes: the entity,
 * a full view and a base view. Single lookups by id or code go through the inherited filtered
 * helpers, keep only active rows of that company and throw NotFound when nothing matches. Id-set
 * lookups query the context directly and map the rows with AutoMapper, while the "all" reads hand
 * their arguments to `GetAllData`. Writes delegate to the inherited bulk insert, bulk update and
 * `Active` methods, and `Update` and the `SetActive` methods first resolve the record within the
 * company.
 */
namespace CYDEVEX.DataBase.Services.Implementations;

using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Exceptions;
using AutoMapper;

/// <summary>
/// The generic arguments name the entity, its full view, its base view and the context the
/// inherited query and write helpers work on.
/// </summary>
public class TypeFailureService : BaseRepository<EquTypeFailure, ViewEquTypeFailure, ViewEquTypeFailureBase, CYDEVEXContext>
{
    private readonly ILogger<TypeFailureService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies `Eid`, the company key that every lookup in this class adds to its filter.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives `context` and `global` before the null checks below run, so
    /// those checks guard only this class's own fields.
    /// </summary>
    public TypeFailureService(ILogger<TypeFailureService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, @global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<EquTypeFailureObject> GetById(int id)
    {
        var entityReturn = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // Every single-record Get lookup is limited to the current company and to active entries;
        // no match raises NotFound rather than returning null.
        return entityReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Reads the full view with the same id, company and active rule as `GetById`.
    /// </summary>
    public async Task<ViewEquTypeFailureObject> GetFullById(int id)
    {
        var entityReturn = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return entityReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquTypeFailureBaseObject> GetBaseById(int id)
    {
        var entityReturn = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return entityReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<EquTypeFailureObject>> GetSetByIds(List<int> ids)
    {
        // An inner join, so ids that are missing, inactive or of another company are dropped
        // without error, and an empty list yields an empty result. A duplicated id yields its
        // record once per occurrence, e.g. ids [5, 5] returns record 5 twice. `ToList` runs the
        // query synchronously, and `Task.FromResult` only wraps the finished list.
        var entityReturn = _context.Set<EquTypeFailure>().Join(ids, typeFailure => typeFailure.Id, idsObject => idsObject, (typeFailure, idsObject) => new { typeFailure, idsObject })
                .Where(h => h.typeFailure.Eid == _global.Eid && h.typeFailure.Active)
                .Select(h => h.typeFailure)
                .ToList();

        return Task.FromResult(_mapper.Map<List<EquTypeFailureObject>>(entityReturn));
    }

    public Task<List<ViewEquTypeFailureObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as `GetSetByIds`, run against the full view.
        var entityReturn = _context.Set<ViewEquTypeFailure>().Join(ids, typeFailure => typeFailure.Id, idsObject => idsObject, (typeFailure, idsObject) => new { typeFailure, idsObject })
                .Where(h => h.typeFailure.Eid == _global.Eid && h.typeFailure.Active)
                .Select(h => h.typeFailure)
                .ToList();

        return Task.FromResult(_mapper.Map<List<ViewEquTypeFailureObject>>(entityReturn));
    }

    public Task<List<ViewEquTypeFailureBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as `GetSetByIds`, run against the base view.
        var entityReturn = _context.Set<ViewEquTypeFailureBase>().Join(ids, typeFailure => typeFailure.Id, idsObject => idsObject, (typeFailure, idsObject) => new { typeFailure, idsObject })
                .Where(h => h.typeFailure.Eid == _global.Eid && h.typeFailure.Active)
                .Select(h => h.typeFailure)
                .ToList();

        return Task.FromResult(_mapper.Map<List<ViewEquTypeFailureBaseObject>>(entityReturn));
    }

    public async Task<EquTypeFailureObject> GetByCode(string code)
    {
        // If several active records of the company share a code, `FirstOrDefault` returns
        // whichever comes first in the returned order.
        var entityReturn = await GetFilteredAsync(x => x.TypeFailureCode == code && x.Eid == _global.Eid && x.Active);

        return entityReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquTypeFailureObject> GetFullByCode(string code)
    {
        var entityReturn = await GetViewFilteredAsync(x => x.TypeFailureCode == code && x.Eid == _global.Eid && x.Active);

        return entityReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquTypeFailureBaseObject> GetBaseByCode(string code)
    {
        var entityReturn = await GetViewBaseFilteredAsync(x => x.TypeFailureCode == code && x.Eid == _global.Eid && x.Active);

        return entityReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<List<EquTypeFailureObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var mapper = _mapper;
        // No company or active filter is applied here. Any narrowing comes from what `GetAllData`
        // does with the procedure name, foreign value and keyword.
        var entityReturn = await GetAllData<EquTypeFailure>(spName, foreignValue, cmmKeyword);

        return mapper.Map<List<EquTypeFailureObject>>(entityReturn);
    }

    public async Task<List<ViewEquTypeFailureObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var mapper = _mapper;
        var entityReturn = await GetAllData<ViewEquTypeFailure>(spName, foreignValue, cmmKeyword);

        return mapper.Map<List<ViewEquTypeFailureObject>>(entityReturn);
    }

    public async Task<List<ViewEquTypeFailureBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var mapper = _mapper;
        var entityReturn = await GetAllData<ViewEquTypeFailureBase>(spName, foreignValue, cmmKeyword);

        return mapper.Map<List<ViewEquTypeFailureBaseObject>>(entityReturn);
    }

    public async Task<EquTypeFailureObject> Insert(EquTypeFailureObject input)
    {
        // Wraps the single record in a one-element list. An empty result from the bulk insert
        // becomes BadRequest.
        var typeFailureReturn = await BulkInsert(new List<EquTypeFailureObject> { input });

        return typeFailureReturn.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<EquTypeFailureObject>> BulkInsert(List<EquTypeFailureObject> input)
    {
        var mapper = _mapper;
        // The explicit type argument selects the generic inherited `BulkInsert<T>`, not this
        // non-generic overload, so the call does not recurse.
        var entity = await BulkInsert<EquTypeFailureObject>(input);
        var entityReturn = mapper.Map<List<EquTypeFailureObject>>(entity);

        return entityReturn;
    }

    public async Task Update(EquTypeFailureObject input)
    {
        // Used only as an existence guard: throws NotFound unless the id is an active record of
        // the current company, and its result is discarded. `BulkUpdate` itself makes no such
        // check.
        await GetById(input.Id);

        var typeFailure = new List<EquTypeFailureObject> { input };
        await BulkUpdate(typeFailure);
    }

    public async Task BulkUpdate(List<EquTypeFailureObject> input)
    {
        // As in `BulkInsert`, the explicit type argument routes to the generic inherited method
        // rather than back into this one.
        await BulkUpdate<EquTypeFailureObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds any record of the current company, active or not, so an inactive one
        // can be reactivated through this method; any other id fails with NotFound.
        var typeFailure = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Passes the id found by the lookup, not the caller's argument, to the inherited `Active`.
        await Active(typeFailure.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: the code must resolve to a record of the current company,
        // active or not, and the resolved id is what gets switched.
        var typeFailure = (await GetFilteredAsync(x => x.TypeFailureCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(typeFailure.Id, active);
    }
}
