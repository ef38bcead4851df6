/*
 * Reads, inserts, updates and switches on or off option-response records of the current tenant, in
 * three shapes: the entity, a full view and a base view. Every single-record lookup filters on id
 * or code, on Eid from the injected Global and on Active, and throws NotFound when nothing
 * matches. The set-by-ids methods query the context directly, while the single lookups, GetAll,
 * insert, update and activation call helpers of BaseRepository. Update runs GetById before
 * writing, so only an active record of the current tenant can be updated.
 */
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The three generic arguments after the entity are the view types that GetFullById, GetBaseById
/// and the other view methods read, and CYDEVEXContext is the context that the base class also
/// queries.
/// </summary>
public class OptionResponseService : BaseRepository<DocOptionResponse, ViewDocOptionResponse, ViewDocOptionResponseBase, CYDEVEXContext>
{
    #region Constructeur
    private readonly ILogger<OptionResponseService> _logger;
    /// <summary>
    /// The same context and Global instances are passed to the base constructor, so queries built
    /// here and in BaseRepository use one context and one tenant value.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Each dependency is checked for null and throws ArgumentNullException, so a missing service
    /// fails when the object is built and not at the first query.
    /// </summary>
    public OptionResponseService(ILogger<OptionResponseService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    }

    #endregion

    #region Get By Id
    public async Task<DocOptionResponseObject> GetById(int id)
    {
        // Every GetBy lookup adds the tenant and Active filters. A record from another
        // tenant reports NotFound, the same as a missing one.
        DocOptionResponseObject result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }
    #endregion
    #region Get View By Id
    /// <returns>ViewDocOptionResponseObject</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException"></exception>
    public async Task<ViewDocOptionResponseObject> GetFullById(int id)
    {
        // Same filter as GetById, run against the full view, so an inactive or foreign-tenant row
        // also reports NotFound here.
        ViewDocOptionResponseObject result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }
    #endregion

    #region BaseViewGetById
    /// <returns>ViewDocOptionResponseBaseObject</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException"></exception>    
    public async Task<ViewDocOptionResponseBaseObject> GetBaseById(int id)
    {
        // Same filter again on the base view; the three GetBy methods differ only in the shape of
        // the returned object.
        ViewDocOptionResponseBaseObject result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }
    #endregion

    #region Set By Ids
    /// <summary>
    /// Ids with no match, inactive rows and rows of another tenant are dropped without an error, so
    /// the result can be shorter than the input and an empty list gives an empty result.
    /// </summary>
    public Task<List<DocOptionResponseObject>> GetSetByIds(List<int> ids)
    {
        // The join pairs each row with each equal id, so an id listed twice returns its row twice.
        // ToList runs the query synchronously, before the method returns.
        ICollection<DocOptionResponse> result = _context.Set<DocOptionResponse>()
            .Join(ids,
                optionResponse => optionResponse.Id,
                idsObject => idsObject,
                (optionResponse, idsObject) => new { optionResponse, idsObject })
            .Where(h => h.optionResponse.Eid == _global.Eid && h.optionResponse.Active == true)
            .Select(h => h.optionResponse)
            .ToList();

        // Task.FromResult wraps a result that is already computed; the method does no asynchronous
        // work despite its Task return type.
        return Task.FromResult(_mapper.Map<List<DocOptionResponseObject>>(result));
    }
    #endregion

    #region Set With Views By Ids
    /// <returns>List of ViewDocOptionResponseObject</returns>
    public Task<List<ViewDocOptionResponseObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and tenant and Active filter as GetSetByIds, applied to the full view set.
        ICollection<ViewDocOptionResponse> result = _context.Set<ViewDocOptionResponse>()
            .Join(ids,
                optionResponse => optionResponse.Id,
                idsObject => idsObject,
                (optionResponse, idsObject) => new { optionResponse, idsObject })
            .Where(h => h.optionResponse.Eid == _global.Eid && h.optionResponse.Active == true)
            .Select(h => h.optionResponse)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewDocOptionResponseObject>>(result));
    }
    #endregion

    #region Set With Views By Ids
    /// <returns>List of ViewDocOptionResponseBaseObject</returns>
    public Task<List<ViewDocOptionResponseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter on the base view set; duplicates and missing ids behave as in
        // GetSetByIds.
        ICollection<ViewDocOptionResponseBase> result = _context.Set<ViewDocOptionResponseBase>()
            .Join(ids,
                optionResponse => optionResponse.Id,
                idsObject => idsObject,
                (optionResponse, idsObject) => new { optionResponse, idsObject })
            .Where(h => h.optionResponse.Eid == _global.Eid && h.optionResponse.Active == true)
            .Select(h => h.optionResponse)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewDocOptionResponseBaseObject>>(result));
    }
    #endregion

    #region Get By Code
    /// <summary>
    /// Takes the first row that matches the code, so if several active rows of a tenant share a
    /// code, the one returned depends on the order of the query result.
    /// </summary>
    public async Task<DocOptionResponseObject> GetByCode(string code)
    {
        DocOptionResponseObject result = (await GetFilteredAsync(x => x.OptionResponseCode == code && x.Eid == _global.Eid && x.Active == true))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }
    #endregion
    #region Get View By Code
    /// <returns>ViewDocOptionResponseObject</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException"></exception>
    public async Task<ViewDocOptionResponseObject> GetFullByCode(string code)
    {
        ViewDocOptionResponseObject result = (await GetViewFilteredAsync(x => x.OptionResponseCode == code && x.Eid == _global.Eid && x.Active == true))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }
    #endregion

    #region BaseViewGetByCode
    /// <returns>ViewDocOptionResponseBaseObject</returns>
    /// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException"></exception>    
    public async Task<ViewDocOptionResponseBaseObject> GetBaseByCode(string code)
    {
        ViewDocOptionResponseBaseObject result = (await GetViewBaseFilteredAsync(x => x.OptionResponseCode == code && x.Eid == _global.Eid && x.Active == true))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }
    #endregion

    #region Get All
    /// <summary>
    /// spName and foreignValue are optional and default to null. This method adds no tenant or
    /// Active filter of its own, so any filtering comes from GetAllData.
    /// </summary>
    public async Task<List<DocOptionResponseObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, which
        // differs from this method's own parameter order.
        List<DocOptionResponse> result = await GetAllData<DocOptionResponse>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DocOptionResponseObject>>(result);
    }
    #endregion
    #region Full Get All
    /// <returns>List of ViewDocOptionResponseObject</returns>
    public async Task<List<ViewDocOptionResponseObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewDocOptionResponse> result = await GetAllData<ViewDocOptionResponse>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocOptionResponseObject>>(result);
    }
    #endregion
    #region BaseGetAll
    /// <returns>List of ViewDocOptionResponseBaseObject</returns>
    public async Task<List<ViewDocOptionResponseBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewDocOptionResponseBase> result = await GetAllData<ViewDocOptionResponseBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocOptionResponseBaseObject>>(result);
    }
    #endregion

    #region Insert
    /// <summary>
    /// Wraps the single input in a one-item list and reuses BulkInsert, so both paths share the
    /// same insert logic.
    /// </summary>
    public async Task<DocOptionResponseObject> Insert(DocOptionResponseObject input)
    {
        List<DocOptionResponseObject> result = await BulkInsert(new()
        {
            input
        });
        // If the bulk call returns an empty list, the single insert reports BadRequest instead of
        // returning null.
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    #endregion

    #region BulkInsert
    public async Task<List<DocOptionResponseObject>> BulkInsert(List<DocOptionResponseObject> input)
    {
        // The base BulkInsert result is mapped again to a list of DocOptionResponseObject before
        // it is returned.
        var result = _mapper.Map<List<DocOptionResponseObject>>(await BulkInsert<DocOptionResponseObject>(input));
        return result;

    }
    #endregion

    #region Update
    /// <summary>
    /// The id carried by the input object selects the record to check. Nothing here compares the
    /// input's Eid with the current tenant.
    /// </summary>
    public async Task Update(DocOptionResponseObject input)
    {
        // The returned value is not used. The call only serves as a guard: it throws NotFound
        // before any write when the id is missing, inactive or belongs to another tenant.
        var result = await GetById(input.Id);
        await BulkUpdate(new()
        {
            input
        });
    }
    #endregion

    #region BulkUpdate
    /// <summary>
    /// Unlike Update, this calls the base BulkUpdate directly with no existence check for each
    /// item.
    /// </summary>
    public async Task BulkUpdate(List<DocOptionResponseObject> input)
    {
        await BulkUpdate<DocOptionResponseObject>(input);

    }
    #endregion

    #region Set Active By Id
    /// <summary>
    /// The lookup finds records of the current tenant whether they are active or not. Calling
    /// this for an inactive record does not throw NotFound, so this path can turn an inactive
    /// record back on.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        DocOptionResponseObject result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Active receives the id from the fetched record, not the caller's id, so it only runs
        // after the tenant check has passed.
        await Active(result.Id, active);
    }
    #endregion

    #region Set Active By Code
    /// <summary>
    /// The code lookup matches active and inactive records of the current tenant, the same as
    /// SetActiveById. An unknown code throws NotFound.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        DocOptionResponseObject result = (await GetFilteredAsync(x => x.OptionResponseCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // As in SetActiveById, the id passed on comes from the record that was found by code and
        // tenant.
        await Active(result.Id, active);
    }
    #endregion
}
