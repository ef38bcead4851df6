/*
 * Reads and writes detail pay rental records for the current company on top of a generic
 * repository base. Lookups by id, code or id set filter on the company value held by the shared
 * Global object, and all of them except the activation setters also require the Active flag. Each
 * lookup comes in three shapes: the table entity, a full view and a base view. Single lookups
 * throw a NotFound ApiException when nothing matches, while set lookups return an empty list.
 * Inserts and updates go through the base bulk methods, and activation changes call the base
 * Active method after a lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using Models = CYDEVEX.Transverse.Models;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DetailPayRentalService : BaseRepository<EquDetailPayRental, ViewEquDetailPayRental, ViewEquDetailPayRentalBase, CYDEVEXContext>
{
    private readonly ILogger<DetailPayRentalService> _logger;
    /// <summary>
    /// Queried directly by the id-set lookups, which build their joins here instead of using the
    /// base filter helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every id, code and id-set filter in this class compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;
    /// <summary>
    /// Each dependency is null-checked, so a missing registration fails when the service is built
    /// rather than at its first query.
    /// </summary>
    public DetailPayRentalService(ILogger<DetailPayRentalService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region By ID
    public async Task<Models.Objects.EquDetailPayRentalObject> GetById(int id)
    {
        // Rows of another company and inactive rows count as missing, so the caller gets NotFound
        // rather than that data.
        var resultEntity = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return resultEntity.FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<Models.Objects.ViewEquDetailPayRentalObject> GetFullById(int id)
    {
        var resultEntity = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return resultEntity.FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<Models.Objects.ViewEquDetailPayRentalBaseObject> GetBaseById(int id)
    {
        var resultEntity = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return resultEntity.FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
    }
    #endregion

    #region By SetID
    public Task<List<Models.Objects.EquDetailPayRentalObject>> GetSetByIds(List<int> ids)
    {
        // The inner join against the in-memory id list emits one row per match: ids [5, 5] return
        // record 5 twice, unknown ids are dropped silently, and an empty list yields an empty
        // result.
        var result = _context.Set<EquDetailPayRental>()
            .Join(ids, detailPayRental => detailPayRental.Id, idsObject => idsObject, (detailPayRental, idsObject) => new { detailPayRental, idsObject })
            .Where(h => h.detailPayRental.Eid == _global.Eid && h.detailPayRental.Active)
            .Select(h => h.detailPayRental);
        // The mapper enumerates the query synchronously, and Task.FromResult only wraps the
        // finished list, so no asynchronous database call takes place.
        return Task.FromResult(_mapper.Map<List<Models.Objects.EquDetailPayRentalObject>>(result));
    }

    public Task<List<Models.Objects.ViewEquDetailPayRentalObject>> GetFullSetByIds(List<int> ids)
    {
        var result = _context.Set<ViewEquDetailPayRental>()
            .Join(ids, detailPayRental => detailPayRental.Id, idsObject => idsObject, (detailPayRental, idsObject) => new { detailPayRental, idsObject })
            .Where(h => h.detailPayRental.Eid == _global.Eid && h.detailPayRental.Active)
            .Select(h => h.detailPayRental);
        return Task.FromResult(_mapper.Map<List<Models.Objects.ViewEquDetailPayRentalObject>>(result));
    }

    public Task<List<Models.Objects.ViewEquDetailPayRentalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = _context.Set<ViewEquDetailPayRentalBase>()
            .Join(ids, detailPayRental => detailPayRental.Id, idsObject => idsObject, (detailPayRental, idsObject) => new { detailPayRental, idsObject })
            .Where(h => h.detailPayRental.Eid == _global.Eid && h.detailPayRental.Active)
            .Select(h => h.detailPayRental);
        return Task.FromResult(_mapper.Map<List<Models.Objects.ViewEquDetailPayRentalBaseObject>>(result));
    }
    #endregion

    #region By Code
    public async Task<Models.Objects.EquDetailPayRentalObject> GetByCode(string code)
    {
        // The code must match exactly; if several active rows share a code, only the first one
        // returned is used.
        var resultEntity = await GetFilteredAsync(x => x.DetailPayRentalCode == code && x.Eid == _global.Eid && x.Active);
        return resultEntity.FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<Models.Objects.ViewEquDetailPayRentalObject> GetFullByCode(string code)
    {
        var resultEntity = await GetViewFilteredAsync(x => x.DetailPayRentalCode == code && x.Eid == _global.Eid && x.Active);
        return resultEntity.FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<Models.Objects.ViewEquDetailPayRentalBaseObject> GetBaseByCode(string code)
    {
        var resultEntity = await GetViewBaseFilteredAsync(x => x.DetailPayRentalCode == code && x.Eid == _global.Eid && x.Active);
        return resultEntity.FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
    }
    #endregion

    /// <summary>
    /// The keyword is the first parameter here but the last argument passed to GetAllData, so keep
    /// that order when editing either signature.
    /// </summary>
    public async Task<List<Models.Objects.EquDetailPayRentalObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
         _mapper.Map<List<Models.Objects.EquDetailPayRentalObject>>(await GetAllData<EquDetailPayRental>(spName, foreignValue, cmmKeyword));

    public async Task<List<Models.Objects.ViewEquDetailPayRentalObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<Models.Objects.ViewEquDetailPayRentalObject>>(await GetAllData<ViewEquDetailPayRental>(spName, foreignValue, cmmKeyword));

    public async Task<List<Models.Objects.ViewEquDetailPayRentalBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<Models.Objects.ViewEquDetailPayRentalBaseObject>>(await GetAllData<ViewEquDetailPayRentalBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// A single record is wrapped in a one-element list so it can reuse BulkInsert; an empty result
    /// becomes BadRequest.
    /// </summary>
    public async Task<Models.Objects.EquDetailPayRentalObject> Insert(Models.Objects.EquDetailPayRentalObject input) =>
        (await BulkInsert(new List<Models.Objects.EquDetailPayRentalObject>() { input })).FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The explicit type argument binds the call to the generic base method; without it the call
    /// would resolve to this overload and recurse forever.
    /// </summary>
    public async Task<List<Models.Objects.EquDetailPayRentalObject>> BulkInsert(List<Models.Objects.EquDetailPayRentalObject> input) =>
        _mapper.Map<List<Models.Objects.EquDetailPayRentalObject>>(await BulkInsert<Models.Objects.EquDetailPayRentalObject>(input));

    public async Task Update(Models.Objects.EquDetailPayRentalObject input)
    {
        // The returned record is discarded; the call only throws NotFound when the id is missing,
        // inactive or owned by another company. BulkUpdate performs no such check.
        await GetById(input.Id);
        await BulkUpdate(new List<Models.Objects.EquDetailPayRentalObject>() { input });
    }

    /// <summary>
    /// As with BulkInsert, the explicit type argument keeps this call from binding back to itself.
    /// </summary>
    public async Task BulkUpdate(List<Models.Objects.EquDetailPayRentalObject> input) => await BulkUpdate<Models.Objects.EquDetailPayRentalObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // Looks the row up under the company filter only, so a record that is already
        // inactive can still be found here and reactivated through this method.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
        // The id of the stored row is passed on, not the argument, though both are equal after the
        // match.
        await Active(result.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // As in SetActiveById, the Active flag is left out of the filter, so an inactive code can
        // be found and reactivated.
        var result = (await GetFilteredAsync(x => x.DetailPayRentalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new Transverse.Exceptions.ApiException(StatusCodeEnum.NotFound);
        await Active(result.Id, active);
    }
}
