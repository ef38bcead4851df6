/*
 * Reads and writes shipment mail records for the current Eid held in the shared Global, through
 * the generic base repository. Lookups come in three shapes: the entity, a full view and a base
 * view. Single-record lookups by id or code require a matching Eid and an active record, and throw
 * NotFound on no match. Set lookups join the table or view with the given ids. Inserts and updates
 * go through the base bulk methods, and SetActiveById and SetActiveByCode resolve a record before
 * switching its active flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

public class ShipmentMailService : BaseRepository<GenShipmentMail, ViewGenShipmentMail, ViewGenShipmentMailBase, CYDEVEXContext>
{
    private readonly ILogger<ShipmentMailService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid is read each time a query runs, so every filter uses the Eid current at that moment.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The same context and Global go to the base repository, so this class's own queries and the
    /// base's queries share one context.
    /// </summary>
    public ShipmentMailService(ILogger<ShipmentMailService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// FirstOrDefault takes whichever match comes first, so if several rows ever matched, only one
    /// would be returned.
    /// </summary>
    public async Task<GenShipmentMailObject> GetById(int id) => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                      ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGenShipmentMailObject> GetFullById(int id) => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                                ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGenShipmentMailBaseObject> GetBaseById(int id) => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                                   ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids that do not exist, are inactive or belong to another Eid are left out of the result;
    /// unlike GetById, no NotFound is thrown.
    /// </summary>
    public Task<List<GenShipmentMailObject>> GetSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<GenShipmentMail>();
        var query = from shipmentMail in dbSet
                    join idsObject in ids on shipmentMail.Id equals idsObject
                    where shipmentMail.Eid == _global.Eid && shipmentMail.Active
                    select shipmentMail;

        // The query runs while the mapper enumerates it into the list. That happens before the
        // method returns, so the returned Task is already complete and none of the work is
        // asynchronous.
        return Task.FromResult(_mapper.Map<List<GenShipmentMailObject>>(query));
    }

    public Task<List<ViewGenShipmentMailObject>> GetFullSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewGenShipmentMail>();
        var query = from shipmentMail in dbSet
                    join idsObject in ids on shipmentMail.Id equals idsObject
                    where shipmentMail.Eid == _global.Eid && shipmentMail.Active
                    select shipmentMail;

        return Task.FromResult(_mapper.Map<List<ViewGenShipmentMailObject>>(query));
    }

    public Task<List<ViewGenShipmentMailBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewGenShipmentMailBase>();
        var query = from shipmentMail in dbSet
                    join idsObject in ids on shipmentMail.Id equals idsObject
                    where shipmentMail.Eid == _global.Eid && shipmentMail.Active
                    select shipmentMail;

        return Task.FromResult(_mapper.Map<List<ViewGenShipmentMailBaseObject>>(query));
    }

    /// <summary>
    /// A code lookup has the same filters and NotFound behaviour as GetById, with ShipmentMailCode
    /// in place of Id.
    /// </summary>
    public async Task<GenShipmentMailObject> GetByCode(string code) => (await GetFilteredAsync(x => x.ShipmentMailCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                      ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGenShipmentMailObject> GetFullByCode(string code) => (await GetViewFilteredAsync(x => x.ShipmentMailCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                                ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGenShipmentMailBaseObject> GetBaseByCode(string code) => (await GetViewBaseFilteredAsync(x => x.ShipmentMailCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                                   ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The arguments go to GetAllData in a different order from this method's parameters: spName,
    /// then foreignValue, then cmmKeyword.
    /// </summary>
    public async Task<List<GenShipmentMailObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null) => _mapper.Map<List<GenShipmentMailObject>>(await GetAllData<GenShipmentMail>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewGenShipmentMailObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null) => _mapper.Map<List<ViewGenShipmentMailObject>>(await GetAllData<ViewGenShipmentMail>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewGenShipmentMailBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null) => _mapper.Map<List<ViewGenShipmentMailBaseObject>>(await GetAllData<ViewGenShipmentMailBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// The single record is wrapped in a one-item list for BulkInsert. If no record comes back,
    /// BadRequest is thrown instead of returning null.
    /// </summary>
    public async Task<GenShipmentMailObject> Insert(GenShipmentMailObject input) => (await BulkInsert(new List<GenShipmentMailObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The generic base BulkInsert does the write, and its result is mapped again into
    /// GenShipmentMailObject.
    /// </summary>
    public async Task<List<GenShipmentMailObject>> BulkInsert(List<GenShipmentMailObject> input) => _mapper.Map<List<GenShipmentMailObject>>(await BulkInsert<GenShipmentMailObject>(input));

    public async Task Update(GenShipmentMailObject input)
    {
        // This guard call runs first so that an id that is missing, inactive or of another Eid
        // throws NotFound before anything is written.
        await GetById(input.Id);
        await BulkUpdate(new List<GenShipmentMailObject> { input });
    }

    /// <summary>
    /// Unlike Update, this makes no existence or Eid check of its own before calling the base
    /// update.
    /// </summary>
    public async Task BulkUpdate(List<GenShipmentMailObject> input) => await BulkUpdate<GenShipmentMailObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // This lookup matches records of the current Eid whether active or not, so an inactive
        // record can be switched back on.
        var shipmentMail = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                     ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(shipmentMail.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The code lookup also matches inactive records of the current Eid, so an inactive code
        // can be switched back on.
        var shipmentMail = (await GetFilteredAsync(x => x.ShipmentMailCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                     ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Active is given the resolved record's Id, not the code, so both SetActive methods end in
        // the same id-based call.
        await Active(shipmentMail.Id, active);
    }
}
