/*
 * Serves rental records for the company held in the shared Global object, in three shapes: the
 * entity, a full view and a base view. Each lookup by id, code or id set filters on that company's
 * Eid, and all but the activation lookups also require the record to be active. Listing,
 * inserting, updating and switching activation go through the generic base repository. Update runs
 * the same id lookup first, so only an existing, active rental of the current company reaches the
 * bulk update.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations;

#nullable disable
/// <summary>
/// The generic arguments are the entity, the full view, the base view and the context the base
/// repository queries. The embedded and composed lookups pick among them.
/// </summary>
public class RentalService : BaseRepository<EquRental, ViewEquRental, ViewEquRentalBase, CYDEVEXContext>
{
    private readonly ILogger<RentalService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public RentalService(ILogger<RentalService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Each dependency is null-checked so the object fails at construction. _global supplies
        // the Eid that scopes every query below.
        this._logger = logger ?? throw new ArgumentNullException(nameof(logger)); this._context = context ?? throw new ArgumentNullException(nameof(context)); this._global = global ?? throw new ArgumentNullException(nameof(global)); this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region embedded
    public async Task<EquRentalObject> GetById(int id)
    {
        // Every GetBy lookup matches the current company and active records only; a record
        // that exists but fails either test is reported as NotFound, the same as an absent one.
        var result = (await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquRentalObject> GetFullById(int id)
    {
        var result = (await this.GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquRentalBaseObject> GetBaseById(int id)
    {
        var result = (await this.GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids that are absent, inactive or of another company are dropped rather than raising
    /// NotFound, so the list can be shorter than ids. A duplicated id yields one row per
    /// occurrence: with ids [5, 5, 9] and 9 inactive, rental 5 comes back twice. The query runs
    /// while Map enumerates it, so the returned task is already complete.
    /// </summary>
    public Task<List<EquRentalObject>> GetSetByIds(List<int> ids)
    {
        var result = _context.Set<EquRental>()
           .Join(ids, rental => rental.Id, idsObject => idsObject, (rental, idsObject) => new { rental, idsObject })
           .Where(h => h.rental.Eid == _global.Eid && h.rental.Active)
           .Select(h => h.rental);

        return Task.FromResult(_mapper.Map<List<EquRentalObject>>(result));
    }

    /// <summary>
    /// Same join, filters and dropping of unmatched ids as GetSetByIds, read from the full view.
    /// </summary>
    public Task<List<ViewEquRentalObject>> GetFullSetByIds(List<int> ids)
    {
        var result = _context.Set<ViewEquRental>()
         .Join(ids, rental => rental.Id, idsObject => idsObject, (rental, idsObject) => new { rental, idsObject })
         .Where(h => h.rental.Eid == _global.Eid && h.rental.Active)
         .Select(h => h.rental);
        return Task.FromResult(_mapper.Map<List<ViewEquRentalObject>>(result));
    }

    /// <summary>
    /// Same join, filters and dropping of unmatched ids as GetSetByIds, read from the base view.
    /// </summary>
    public Task<List<ViewEquRentalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = _context.Set<ViewEquRentalBase>()
          .Join(ids, rental => rental.Id, idsObject => idsObject, (rental, idsObject) => new { rental, idsObject })
          .Where(h => h.rental.Eid == _global.Eid && h.rental.Active)
          .Select(h => h.rental);
        return Task.FromResult(_mapper.Map<List<ViewEquRentalBaseObject>>(result));
    }
    #endregion


    #region composed
    /// <summary>
    /// Only the first match is returned. Nothing here checks that a code is unique among the
    /// company's active rentals.
    /// </summary>
    public async Task<EquRentalObject> GetByCode(string code)
    {
        var result = (await this.GetFilteredAsync(x => x.RentalCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquRentalObject> GetFullByCode(string code)
    {
        var result = (await this.GetViewFilteredAsync(x => x.RentalCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquRentalBaseObject> GetBaseByCode(string code)
    {
        var result = (await this.GetViewBaseFilteredAsync(x => x.RentalCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    #endregion

    #region declaredMethods
    /// <summary>
    /// The arguments go to GetAllData as spName, foreignValue, cmmKeyword, an order unlike this
    /// method's own parameters. The full and base variants below forward them the same way.
    /// </summary>
    public async Task<List<EquRentalObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null) => this._mapper.Map<List<EquRentalObject>>(await this.GetAllData<EquRental>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewEquRentalObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null) => this._mapper.Map<List<ViewEquRentalObject>>(await this.GetAllData<ViewEquRental>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewEquRentalBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null) => this._mapper.Map<List<ViewEquRentalBaseObject>>(await this.GetAllData<ViewEquRentalBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Wraps the single rental in a one-element list for the bulk path. An empty result from that
    /// path becomes BadRequest.
    /// </summary>
    public async Task<EquRentalObject> Insert(EquRentalObject input) => (await this.BulkInsert(new List<EquRentalObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Whatever the base BulkInsert returns is mapped again into EquRentalObject instances before
    /// reaching callers.
    /// </summary>
    public async Task<List<EquRentalObject>> BulkInsert(List<EquRentalObject> input) => this._mapper.Map<List<EquRentalObject>>(await this.BulkInsert<EquRentalObject>(input));

    public async Task Update(EquRentalObject input)
    {
        // The result is discarded; the call only guards. It throws NotFound for a missing,
        // inactive or foreign rental, so an inactive rental must be reactivated before it can be
        // updated.
        await this.GetById(input.Id);
        await this.BulkUpdate(new List<EquRentalObject> { input });
    }

    /// <summary>
    /// Unlike Update, this does no existence or company check of its own before the base update.
    /// </summary>
    public async Task BulkUpdate(List<EquRentalObject> input) => await this.BulkUpdate<EquRentalObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup enforces only the company filter, so an inactive rental can be reactivated by id.
        var element = (await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Switches the flag through the base repository's Active, using the id of the record found
        // above.
        await this.Active(element.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Only rentals of the current company are found; activation looks for an inactive rental
        // first, otherwise the active one is used, and its id is what gets switched.
        var element = active
            ? (await this.GetFilteredAsync(x => x.RentalCode == code && x.Eid == _global.Eid && !x.Active)).FirstOrDefault() ?? (await GetFilteredAsync(x => x.RentalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)
            : await this.GetByCode(code);
        // When deactivating, GetByCode has already thrown NotFound if the company has no active
        // rental with that code.
        await this.Active(element.Id, active);
    }

    #endregion
}
#nullable enable
