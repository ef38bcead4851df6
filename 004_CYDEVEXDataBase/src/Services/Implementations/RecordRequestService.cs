/*
 * Reads and writes record requests scoped to the current Eid held by the injected Global. Every
 * lookup except activation also requires Active. Reads come in three shapes: the table entity, a
 * full view and a base view. Each is fetched through base-class filtered helpers or a join against
 * an id list, and AutoMapper maps the results to transport objects. Single-record Insert and
 * Update wrap their bulk counterparts, and Update and UpdateResponse look the record up first, so
 * a missing or inactive record raises NotFound before anything is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.RecordRequest;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Entities;
namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The generic arguments bind the base helpers to the table entity and the two views. This is why
/// GetFilteredAsync, GetViewFilteredAsync and GetViewBaseFilteredAsync each return a different
/// object type.
/// </summary>
public class RecordRequestService : BaseRepository<SegRecordRequest, ViewSegRecordRequest, ViewSegRecordRequestBase, CYDEVEXContext>
{
    private readonly ILogger<RecordRequestService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public RecordRequestService(
        ILogger<RecordRequestService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        // The base constructor has already received context and global before these checks run, so
        // a null there reaches the base class first.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Base 

    public async Task<SegRecordRequestObject> GetById(int id)
    {
        // A record that exists under another Eid or is inactive gives the same NotFound as an
        // unknown id.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    public async Task<ViewSegRecordRequestObject> GetFullById(int id)
    {
        var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    public async Task<ViewSegRecordRequestBaseObject> GetBaseById(int id)
    {
        var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    public Task<List<SegRecordRequestObject>> GetSetByIds(List<int> ids)
    {
        // The join emits one row per matching id, so duplicates repeat results: ids [5, 5] return
        // record 5 twice. Unmatched, inactive or foreign-Eid ids are dropped without error, so the
        // result can be shorter than the input.
        var entities = _context.Set<SegRecordRequest>()
            .Join(ids, recordRequest => recordRequest.Id, idsObject => idsObject, (recordRequest, idsObject) => new { recordRequest, idsObject })
            .Where(h => h.recordRequest.Eid == _global.Eid && h.recordRequest.Active)
            .Select(h => h.recordRequest)
            .AsEnumerable();

        // The query runs synchronously while the mapper enumerates it, and Task.FromResult only
        // wraps the finished list.
        return Task.FromResult(_mapper.Map<List<SegRecordRequestObject>>(entities));
    }

    public Task<List<ViewSegRecordRequestObject>> GetFullSetByIds(List<int> ids)
    {
        var entities = _context.Set<ViewSegRecordRequest>()
            .Join(ids, recordRequest => recordRequest.Id, idsObject => idsObject, (recordRequest, idsObject) => new { recordRequest, idsObject })
            .Where(h => h.recordRequest.Eid == _global.Eid && h.recordRequest.Active)
            .Select(h => h.recordRequest)
            .AsEnumerable();

        return Task.FromResult(_mapper.Map<List<ViewSegRecordRequestObject>>(entities));
    }

    public Task<List<ViewSegRecordRequestBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var entities = _context.Set<ViewSegRecordRequestBase>()
            .Join(ids, recordRequest => recordRequest.Id, idsObject => idsObject, (recordRequest, idsObject) => new { recordRequest, idsObject })
            .Where(h => h.recordRequest.Eid == _global.Eid && h.recordRequest.Active)
            .Select(h => h.recordRequest)
            .AsEnumerable();

        return Task.FromResult(_mapper.Map<List<ViewSegRecordRequestBaseObject>>(entities));
    }

    public async Task<SegRecordRequestObject> GetByCode(string code)
    {
        // If several active records in the Eid share a code, the first one returned wins.
        var entity = (await GetFilteredAsync(x => x.RecordRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    public async Task<ViewSegRecordRequestObject> GetFullByCode(string code)
    {
        var entity = (await GetViewFilteredAsync(x => x.RecordRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    public async Task<ViewSegRecordRequestBaseObject> GetBaseByCode(string code)
    {
        var entity = (await GetViewBaseFilteredAsync(x => x.RecordRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    public async Task<List<SegRecordRequestObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Arguments are passed in a different order than this method declares them: spName, then
        // foreignValue, then the keyword.
        var objects = await GetAllData<SegRecordRequest>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<SegRecordRequestObject>>(objects);
    }

    public async Task<List<ViewSegRecordRequestObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var objects = await GetAllData<ViewSegRecordRequest>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewSegRecordRequestObject>>(objects);
    }

    public async Task<List<ViewSegRecordRequestBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var objects = await GetAllData<ViewSegRecordRequestBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewSegRecordRequestBaseObject>>(objects);
    }

    public async Task<SegRecordRequestObject> Insert(SegRecordRequestObject input)
    {
        // The single object is wrapped in a one-element list. If the bulk insert returns nothing,
        // the caller gets BadRequest.
        var response = (await BulkInsert([input])).FirstOrDefault() 
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
            
        return response;
    }

    public async Task<List<SegRecordRequestObject>> BulkInsert(List<SegRecordRequestObject> input)
    {
        var response = _mapper.Map<List<SegRecordRequestObject>>(
            await BulkInsert<SegRecordRequestObject>(input)
        );
        return response;
    }

    public async Task Update(SegRecordRequestObject input)
    {
        // The lookup serves only as an existence check. It throws NotFound for a missing, inactive
        // or foreign-Eid record, and its result is not used.
        var entity = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<SegRecordRequestObject> input)
    {
        await BulkUpdate<SegRecordRequestObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Activation looks the record up within the current Eid whatever its active state, so an
        // inactive record can be switched back on.
        SegRecordRequestObject entityObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Switching uses the id found under the current Eid, so an id from another Eid never
        // reaches Active.
        await Active(entityObject.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Like SetActiveById, this ignores the active flag, so an inactive record can be
        // reactivated by code.
        SegRecordRequestObject entityObject = (await GetFilteredAsync(x => x.RecordRequestCode == code && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entityObject.Id, active);
    }

    /// <summary>
    /// Updates the response attributes of a record request and saves the record
    /// </summary>
    /// <param name="input">An object containing the update information</param>
    /// <exception cref="ApiException"></exception>
    public async Task UpdateResponse(UpdateResponseRequest input)
    {
        // An unknown or inactive code throws NotFound here, so only active records in the current
        // Eid get a response recorded.
        SegRecordRequestObject search = await GetByCode(input.RecordRequestCode);
        // The Eid, Uid and modifier fields are overwritten from Global, so the saved row reflects
        // the caller making this request.
        search.Eid = _global.Eid;
        search.Uid = _global.Uid;
        search.IdUserModifier = _global.IdUser;
        // DateTime.Now stamps the local server time, not UTC.
        search.DateModification = DateTime.Now;
        // Active is forced to true, although GetByCode has already guaranteed an active record.
        search.Active = true;
        search.MessageResponse = input.ResponseMessage;
        search.IsSuccessful = input.IsSuccess;
        // The object is mapped back to the table entity before saving, and the saved result
        // replaces search. A null result is reported as BadRequest.
        search = await UpdateAsync(_mapper.Map<SegRecordRequest>(search));
        if (search == null)
        { throw new ApiException(StatusCodeEnum.BadRequest); }

    }

    #endregion
}
