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
using System.Collections.Generic;
using System.Linq;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Handle Equipment Traceability Operations
/// </summary>
public class TraceabilityService : BaseRepository<EquTraceability, ViewEquTraceability, ViewEquTraceabilityBase, CYDEVEXContext>
{
    #region Constructor & Injection

    private readonly ILogger<TraceabilityService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;

    private readonly IMapper _mapper;

    /// <summary>
    /// Initialize Service and used to inject class
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="context"></param>
    /// <param name="global"></param>
    /// <param name="mapper"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public TraceabilityService(ILogger<TraceabilityService> logger,
                               CYDEVEXContext context,
                               Global global,
                               IMapper mapper) : base(context, global)
    {
        // Each dependency is checked at construction, so a missing registration fails here rather
        // than on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));

        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    #endregion

    #region Public Methods

    #region GetById
    /// <summary>
    /// Get Traceability information using Id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.NotFound"/> => object not found in database
    /// </exception>
    public async Task<EquTraceabilityObject> GetById(int id)
    {
        // The lookup is scoped to the current entity and to active records. A record from another
        // entity, or a deactivated one, is reported as NotFound just like a missing id.
        var element = (await GetFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid && x.Active))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get Traceability full information using Id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.NotFound"/> => object not found in database
    /// </exception>
    public async Task<ViewEquTraceabilityObject> GetFullById(int id)
    {
        // Same scope as GetById, but read from the full view.
        var element = (await GetViewFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid && x.Active))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get Traceability base information using Id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.NotFound"/> => object not found in database
    /// </exception>
    public async Task<ViewEquTraceabilityBaseObject> GetBaseById(int id)
    {
        // Same scope as GetById, but read from the base view.
        var element = (await GetViewBaseFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid && x.Active))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return element;
    }
    #endregion

    #region GetSetByIds
    /// <summary>
    /// Get Traceability information with list of object Id
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public Task<List<EquTraceabilityObject>> GetSetByIds(List<int> ids)
    {
        // Each id in the list is joined to a row, so an id listed twice returns that record twice.
        // Ids that are missing, inactive or belong to another entity are dropped without error,
        // and an empty list gives an empty result.
        var data = _context.Set<EquTraceability>()
                .Join(ids, traceability => traceability.Id, idsObject => idsObject, (traceability, idsObject) => new { traceability, idsObject })
                .Where(x => x.traceability.Eid == _global.Eid && x.traceability.Active)
                .Select(x => x.traceability);

        // Mapping enumerates the query here, so the database call runs on the calling thread and
        // the returned task is already complete.
        return Task.FromResult(_mapper.Map<List<EquTraceabilityObject>>(data));
    }

    /// <summary>
    /// Get Traceability full information with list of object Id
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public Task<List<ViewEquTraceabilityObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join as GetSetByIds, but on the full view. Duplicate ids repeat rows, and unmatched
        // ids are silently left out.
        var data = _context.Set<ViewEquTraceability>()
                .Join(ids, traceability => traceability.Id, idsObject => idsObject, (traceability, idsObject) => new { traceability, idsObject })
                .Where(x => x.traceability.Eid == _global.Eid && x.traceability.Active)
                .Select(x => x.traceability);

        // The query runs during mapping, before the completed task is returned.
        return Task.FromResult(_mapper.Map<List<ViewEquTraceabilityObject>>(data));
    }

    /// <summary>
    /// Get Traceability base information with list of object Id
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public Task<List<ViewEquTraceabilityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join on the base view. The entity and active filters apply after the join, so only
        // active rows of the current entity are returned.
        var data = _context.Set<ViewEquTraceabilityBase>()
                .Join(ids, traceability => traceability.Id, idsObject => idsObject, (traceability, idsObject) => new { traceability, idsObject })
                .Where(x => x.traceability.Eid == _global.Eid && x.traceability.Active)
                .Select(x => x.traceability);

        // The query runs during mapping, before the completed task is returned.
        return Task.FromResult(_mapper.Map<List<ViewEquTraceabilityBaseObject>>(data));
    }
    #endregion

    #region GetByCode
    /// <summary>
    /// Get Traceability information using Code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.NotFound"/> => object not found in database
    /// </exception>
    public async Task<EquTraceabilityObject> GetByCode(string code)
    {
        // The code match is scoped to the current entity and active status. If several rows match,
        // the first one returned is used.
        var element = (await GetFilteredAsync(filter: x => x.TraceabilityCode == code && x.Eid == _global.Eid && x.Active))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get Traceability full information using Code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.NotFound"/> => object not found in database
    /// </exception>
    public async Task<ViewEquTraceabilityObject> GetFullByCode(string code)
    {
        // Same code and scope filter as GetByCode, read from the full view.
        var element = (await GetViewFilteredAsync(filter: x => x.TraceabilityCode == code && x.Eid == _global.Eid && x.Active))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Get Traceability base information using Code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.NotFound"/> => object not found in database
    /// </exception>
    public async Task<ViewEquTraceabilityBaseObject> GetBaseByCode(string code)
    {
        // Same code and scope filter as GetByCode, read from the base view.
        var element = (await GetViewBaseFilteredAsync(filter: x => x.TraceabilityCode == code && x.Eid == _global.Eid && x.Active))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return element;
    }


    #endregion

    #region GetAll
    /// <summary>
    /// Get all Traceability information without any filter by using SQL data query
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<EquTraceabilityObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Unlike the lookups, no entity or active filter is applied here. Any scoping depends on
        // the SQL query chosen by spName, foreignValue and cmmKeyword.
        return _mapper.Map<List<EquTraceabilityObject>>(await GetAllData<EquTraceability>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Get all Traceability full information without any filter by using SQL data query
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<ViewEquTraceabilityObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Same unfiltered load as GetAll, from the full view.
        return _mapper.Map<List<ViewEquTraceabilityObject>>(await GetAllData<ViewEquTraceability>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Get all Traceability base information without any filter by using SQL data query
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    public async Task<List<ViewEquTraceabilityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Same unfiltered load as GetAll, from the base view.
        return _mapper.Map<List<ViewEquTraceabilityBaseObject>>(await GetAllData<ViewEquTraceabilityBase>(spName, foreignValue, cmmKeyword));
    }
    #endregion

    #region Insert
    /// <summary>
    /// Insert Object into Traceability
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"> return errors messages:
    /// - <see cref="ResponseCode.StatusCodeEnum.BadRequest"/> => error occured while inserting new Traceability
    /// </exception>
    public async Task<EquTraceabilityObject> Insert(EquTraceabilityObject input)
    {
        // The single object is wrapped in a one-item list. If the bulk insert returns nothing, the
        // result is null and becomes BadRequest.
        return (await BulkInsert(new List<EquTraceabilityObject> { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Insert list of Object into Traceability
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task<List<EquTraceabilityObject>> BulkInsert(List<EquTraceabilityObject> input)
    {
        // Returned rows are mapped again into new EquTraceabilityObject instances. Callers get
        // these mapped copies, not the list they passed in.
        var data = _mapper.Map<List<EquTraceabilityObject>>(await BulkInsert<EquTraceabilityObject>(input));

        return data;
    }

    #endregion

    #region Update
    /// <summary>
    /// Update Object in Traceability
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task Update(EquTraceabilityObject input)
    {
        // Checks that the record exists, is active and belongs to the current entity. Otherwise
        // NotFound is thrown and the update is never sent.
        await GetById(input.Id);

        // A single update goes through the bulk path, so both share one write routine.
        await BulkUpdate(new List<EquTraceabilityObject>() { input });
    }

    /// <summary>
    /// Update list of Object in Traceability
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public async Task BulkUpdate(List<EquTraceabilityObject> input)
    {
        // Unlike Update, this does no existence or entity check before writing.
        await BulkUpdate<EquTraceabilityObject>(input);
    }
    #endregion

    #region Set Active
    /// <summary>
    /// Activate Object in Traceability using ID
    /// </summary>
    /// <param name="id"></param>
    /// <param name="active"></param>
    /// <returns></returns>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches active or inactive records of the current entity. If no such record exists,
        // NotFound is thrown before any status change is written.
        var object_ = (await GetFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // The id comes from the looked-up record, so the change only reaches a record that passed
        // the entity filter.
        await Active(object_.Id, active);
    }

    /// <summary>
    /// Activate Object in Traceability using Code
    /// </summary>
    /// <param name="code"></param>
    /// <param name="active"></param>
    /// <returns></returns>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code lookup applies the same entity filter. An unknown code
        // throws NotFound and nothing is changed.
        var object_ = (await GetFilteredAsync(filter: x => x.TraceabilityCode == code && x.Eid == _global.Eid))
                                      .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        await Active(object_.Id, active);
    }
    #endregion

    #endregion
}
