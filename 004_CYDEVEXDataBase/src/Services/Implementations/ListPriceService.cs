/*
 * Reads, inserts, updates and toggles price-list records for the current company. The
 * single-record getters filter through the base repository's GetFilteredAsync,
 * GetViewFilteredAsync or GetViewBaseFilteredAsync and turn an empty result into a NotFound
 * ApiException. The set getters join the context's sets with the given ids, and the GetAll methods
 * pass their arguments straight to the base GetAllData. Each of the three shapes (table, full
 * view, base view) gets its own method and is mapped with AutoMapper. Writes go through the base
 * BulkInsert, BulkUpdate and Active methods.
 */
using System.Linq.Expressions;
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

/// <summary>
/// Price-list data service; every lookup is limited to the current company (Eid from Global) and,
/// except in SetActiveById and SetActiveByCode, to active records, so inactive or other-company
/// rows behave as missing.
/// </summary>
public class ListPriceService(
    ILogger<ListPriceService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper)
    : BaseRepository<CatListPrice, ViewCatListPrice, ViewCatListPriceBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each injected dependency is checked here, so a null fails at construction with
    /// ArgumentNullException rather than later at first use.
    /// </summary>
    private readonly ILogger<ListPriceService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Returns the first row matching id, company and Active; if no row matches, it throws NotFound
    /// instead of returning null. The Full and Base variants below follow the same pattern over the
    /// two views.
    /// </summary>
    public async Task<CatListPriceObject> GetById(int id)
    {
        var list = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatListPriceObject> GetFullById(int id)
    {
        var list = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatListPriceBaseObject> GetBaseById(int id)
    {
        var list = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids with no active row in the current company are dropped without error, so the result can
    /// be shorter than the input; an empty id list gives an empty list. The work runs synchronously
    /// during mapping, which enumerates the query, and Task.FromResult only wraps the finished
    /// list.
    /// </summary>
    public Task<List<CatListPriceObject>> GetSetByIds(List<int> ids)
    {
        var query = from listPrice in _context.Set<CatListPrice>()
            join idsObject in ids on listPrice.Id equals idsObject
            where listPrice.Eid == _global.Eid && listPrice.Active
            select listPrice;

        return Task.FromResult(_mapper.Map<List<CatListPriceObject>>(query));
    }

    public Task<List<ViewCatListPriceObject>> GetFullSetByIds(List<int> ids)
    {
        var query = from listPrice in _context.Set<ViewCatListPrice>()
            join idsObject in ids on listPrice.Id equals idsObject
            where listPrice.Eid == _global.Eid && listPrice.Active
            select listPrice;

        return Task.FromResult(_mapper.Map<List<ViewCatListPriceObject>>(query));
    }

    public Task<List<ViewCatListPriceBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = from listPrice in _context.Set<ViewCatListPriceBase>()
            join idsObject in ids on listPrice.Id equals idsObject
            where listPrice.Eid == _global.Eid && listPrice.Active
            select listPrice;

        return Task.FromResult(_mapper.Map<List<ViewCatListPriceBaseObject>>(query));
    }

    /// <summary>
    /// The code must match exactly and belong to an active row of the current company; if several
    /// rows share the code, only the first one returned is kept.
    /// </summary>
    public async Task<CatListPriceObject> GetByCode(string code)
    {
        var list = await GetFilteredAsync(x => x.ListPriceCode == code && x.Eid == _global.Eid && x.Active);
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatListPriceObject> GetFullByCode(string code)
    {
        var list = await GetViewFilteredAsync(x => x.ListPriceCode == code && x.Eid == _global.Eid && x.Active);
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatListPriceBaseObject> GetBaseByCode(string code)
    {
        var list = await GetViewBaseFilteredAsync(x => x.ListPriceCode == code && x.Eid == _global.Eid && x.Active);
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The optional stored-procedure name, foreign value and keyword are passed to GetAllData
    /// unchanged, and the rows it returns are then mapped to CatListPriceObject.
    /// </summary>
    public async Task<List<CatListPriceObject>> GetAll(string? cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var mapper = _mapper;
        var list = await GetAllData<CatListPrice>(spName, foreignValue, cmmKeyword);

        return mapper.Map<List<CatListPriceObject>>(list);
    }

    public async Task<List<ViewCatListPriceObject>> GetAllFull(string? cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var mapper = _mapper;
        var list = await GetAllData<ViewCatListPrice>(spName, foreignValue, cmmKeyword);

        return mapper.Map<List<ViewCatListPriceObject>>(list);
    }

    public async Task<List<ViewCatListPriceBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var mapper = _mapper;
        var list = await GetAllData<ViewCatListPriceBase>(spName, foreignValue, cmmKeyword);

        return mapper.Map<List<ViewCatListPriceBaseObject>>(list);
    }

    /// <summary>
    /// Wraps the single input in a one-item list so the bulk path handles it; if the bulk insert
    /// returns nothing, this reports BadRequest rather than returning null.
    /// </summary>
    public async Task<CatListPriceObject> Insert(CatListPriceObject input)
    {
        var list = await BulkInsert(new List<CatListPriceObject> { input });
        var first = list.FirstOrDefault();

        return first ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<CatListPriceObject>> BulkInsert(List<CatListPriceObject> input)
    {
        var mapper = _mapper;
        // The explicit type argument makes this call resolve to the base class's generic
        // BulkInsert, not to this method, so it does not recurse.
        var listPrices = await BulkInsert<CatListPriceObject>(input);
        var result = mapper.Map<List<CatListPriceObject>>(listPrices);

        return result;
    }

    /// <summary>
    /// Runs GetById first so that updating a missing, inactive or other-company record throws
    /// NotFound before anything is written.
    /// </summary>
    public async Task Update(CatListPriceObject input)
    {
        _ = await GetById(input.Id);

        await BulkUpdate(new List<CatListPriceObject> { input });
    }

    /// <summary>
    /// Passes the list straight to the base update with no lookup here, so the existence check that
    /// Update makes is not applied per item.
    /// </summary>
    public async Task BulkUpdate(List<CatListPriceObject> input)
    {
        await BulkUpdate<CatListPriceObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Looking the record up first means only records of the current company can be switched,
        // active or not; a missing or other-company id throws NotFound, but an inactive record can
        // be reactivated through this method.
        var listPriceObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // The Id taken from the fetched record is used, so the base Active call gets a key already
        // confirmed to belong to this company.
        await Active(listPriceObject.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: the code must match a record of the current company.
        var listPriceObject = (await GetFilteredAsync(x => x.ListPriceCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // The code is turned into the record's Id before switching, so Active always works by key
        // even when the caller supplied a code.
        await Active(listPriceObject.Id, active);
    }
}
