using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service over the channel attention table and its full and base views. Every read lookup here is
/// limited to the current tenant (_global.Eid) and to active rows.
/// </summary>
public class ChannelAttentionService : BaseRepository<
    OrtChannelAttention,
    ViewOrtChannelAttention,
    ViewOrtChannelAttentionBase,
    CYDEVEXContext>
{
    private readonly ILogger<ChannelAttentionService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ChannelAttentionService(
        ILogger<ChannelAttentionService> logger, 
        CYDEVEXContext context, 
        Global global, 
        IMapper mapper)
        : base(context, global)
    {
        // The constructor rejects null dependencies before any query runs. Context and global are
        // also handed to the base repository, but they are checked again here because this class
        // uses its own copies.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region READ
    /// <summary>
    /// Get one by Id in simple object.
    /// </summary>
    /// <param name="id">Id of the object getted.</param>
    /// <returns>A simple ChannelAttentionObject.</returns>
    public async Task<OrtChannelAttentionObject> GetById(int id)
    {
        // The id must belong to the current tenant and be active. A channel from another tenant,
        // or one that was deactivated, gives the same 404 as a missing id.
        var result = await GetFilteredAsync(x => x.Id == id
                                                 && x.Eid == _global.Eid
                                                 && x.Active);
        // If more than one row matches, only the first is returned. If none match, ApiException
        // NotFound is thrown instead of returning null.
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get one by Id in full object.
    /// </summary>
    /// <param name="id">Id of the object getted.</param>
    /// <returns>A ViewOrtChannelAttentionObject.</returns>
    public async Task<ViewOrtChannelAttentionObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id
                                                      && x.Eid == _global.Eid
                                                      && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get one by Id in base object.
    /// </summary>
    /// <param name="id">Id of the object getted.</param>
    /// <returns>A ViewOrtChannelAttentionBaseObject.</returns>
    public async Task<ViewOrtChannelAttentionBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id
                                                          && x.Eid == _global.Eid
                                                          && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get a set of simple objects by a list of Id's.
    /// </summary>
    /// <param name="ids">A list of ids.</param>
    /// <returns>A list of ChannelAttentionObject.</returns>
    public Task<List<OrtChannelAttentionObject>> GetSetByIds(List<int> ids)
    {
        // The join keeps one row per matching id. An id listed twice returns the channel twice.
        // Ids that are missing, inactive or from another tenant are dropped without error. An
        // empty list gives an empty result.
        var query = _context.Set<OrtChannelAttention>()
            .Join(ids, channelAttention => channelAttention.Id, idsObject => idsObject, (channelAttention, idsObject) => new { channelAttention, idsObject })
            .Where(h => h.channelAttention.Eid == _global.Eid && h.channelAttention.Active)
            .Select(h => h.channelAttention);

        // The query runs synchronously while the mapper enumerates it. Task.FromResult only wraps
        // the finished list.
        return Task.FromResult(_mapper.Map<List<OrtChannelAttentionObject>>(query));
    }

    /// <summary>
    /// Get a set of full objects by a list of Id's.
    /// </summary>
    /// <param name="ids">A list of ids.</param>
    /// <returns>A list of ViewOrtChannelAttentionObject.</returns>
    public Task<List<ViewOrtChannelAttentionObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join rules as the simple set: duplicates repeat, unmatched ids are skipped, and
        // only active rows of the current tenant are returned.
        var query = _context.Set<ViewOrtChannelAttention>()
            .Join(ids, channelAttention => channelAttention.Id, idsObject => idsObject, (channelAttention, idsObject) => new { channelAttention, idsObject })
            .Where(h => h.channelAttention.Eid == _global.Eid && h.channelAttention.Active)
            .Select(h => h.channelAttention);

        return Task.FromResult(_mapper.Map<List<ViewOrtChannelAttentionObject>>(query));
    }

    /// <summary>
    /// Get a set of base objects by a list of Id's.
    /// </summary>
    /// <param name="ids">A list of ids.</param>
    /// <returns>A list of ViewOrtChannelAttentionBaseObject.</returns>
    public Task<List<ViewOrtChannelAttentionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join rules as the simple set, applied to the base view.
        var query = _context.Set<ViewOrtChannelAttentionBase>()
            .Join(ids, channelAttention => channelAttention.Id, idsObject => idsObject, (channelAttention, idsObject) => new { channelAttention, idsObject })
            .Where(h => h.channelAttention.Eid == _global.Eid && h.channelAttention.Active)
            .Select(h => h.channelAttention);

        return Task.FromResult(_mapper.Map<List<ViewOrtChannelAttentionBaseObject>>(query));
    }

    /// <summary>
    /// Get one by code in simple object.
    /// </summary>
    /// <param name="code">code of the object getted.</param>
    /// <returns>A simple ChannelAttentionObject.</returns>
    public async Task<OrtChannelAttentionObject> GetByCode(string code)
    {
        // Matches the code exactly, plus the tenant and active filters. An unknown or inactive
        // code ends in 404.
        var result = await GetFilteredAsync(x => x.ChannelAttentionCode == code
                                                 && x.Eid == _global.Eid
                                                 && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get one by code in full object.
    /// </summary>
    /// <param name="code">code of the object getted.</param>
    /// <returns>A ViewOrtChannelAttentionObject.</returns>
    public async Task<ViewOrtChannelAttentionObject> GetFullByCode(string code)
    {
        var result = await GetViewFilteredAsync(x => x.ChannelAttentionCode == code
                                                      && x.Eid == _global.Eid
                                                      && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get one by code in base object.
    /// </summary>
    /// <param name="code">code of the object getted.</param>
    /// <returns>A ViewOrtChannelAttentionBaseObject.</returns>
    public async Task<ViewOrtChannelAttentionBaseObject> GetBaseByCode(string code)
    {
        var result = await GetViewBaseFilteredAsync(x => x.ChannelAttentionCode == code
                                                          && x.Eid == _global.Eid
                                                          && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get a list of ChannelAttentionObject depends of filters.
    /// </summary>
    /// <param name="cmmKeyword">Filter object.</param>
    /// <returns>A list of ChannelAttentionObject.</returns>
    public async Task<List<OrtChannelAttentionObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // GetAllData takes its arguments in a different order (spName, foreignValue, keyword) from
        // this method's own parameters. Keep that order if the signature changes.
        return _mapper.Map<List<OrtChannelAttentionObject>>(await GetAllData<OrtChannelAttention>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Get a list of ViewChannelAttentionObject depends of filters.
    /// </summary>
    /// <param name="cmmKeyword">Filter object.</param>
    /// <returns>A list of ViewOrtChannelAttentionObject.</returns>
    public async Task<List<ViewOrtChannelAttentionObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewOrtChannelAttentionObject>>(await GetAllData<ViewOrtChannelAttention>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Get a list of ViewOrtChannelAttentionBase depends of filters.
    /// </summary>
    /// <param name="cmmKeyword">Filter object.</param>
    /// <returns>A list of ViewOrtChannelAttentionBaseObject.</returns>
    public async Task<List<ViewOrtChannelAttentionBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewOrtChannelAttentionBaseObject>>(await GetAllData<ViewOrtChannelAttentionBase>(spName, foreignValue, cmmKeyword));
    }
    #endregion

    #region CREATE
    /// <summary>
    /// Insert one OrtChannelAttentionObject.
    /// </summary>
    /// <param name="input">Object to insert.</param>
    /// <returns>The OrtChannelAttentionObject inserted.</returns>
    public async Task<OrtChannelAttentionObject> Insert(OrtChannelAttentionObject input)
    {
        // The single object is wrapped in a one-item list so it uses the bulk path. An empty
        // result becomes ApiException BadRequest.
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Insert a set of OrtChannelAttentionObject.
    /// </summary>
    /// <param name="input">Set of OrtChannelAttentionObject that are going to be inserted.</param>
    /// <returns>The OrtChannelAttentionObject set inserted.</returns>
    public async Task<List<OrtChannelAttentionObject>> BulkInsert(List<OrtChannelAttentionObject> input)
    {
        // The explicit type argument selects the generic base BulkInsert, not this method.
        // Removing it would make the call recurse into itself.
        return _mapper.Map<List<OrtChannelAttentionObject>>(await BulkInsert<OrtChannelAttentionObject>(input));
    }
    #endregion

    #region UPDATE
    /// <summary>
    /// Update a OrtChannelAttentionObject with specified values.
    /// </summary>
    /// <param name="input">OrtChannelAttentionObject to update.</param>
    public async Task Update(OrtChannelAttentionObject input)
    {
        // Used only as an existence check. The returned object is discarded, but the 404 stops the
        // update when the id is missing, inactive or from another tenant.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Update a set of OrtChannelAttentionObject with specified values.
    /// </summary>
    /// <param name="input">OrtChannelAttentionObject set to update.</param>
    public async Task BulkUpdate(List<OrtChannelAttentionObject> input)
    {
        // The type argument routes the call to the generic base BulkUpdate. Without it, the method
        // would call itself.
        await BulkUpdate<OrtChannelAttentionObject>(input);
    }

    /// <summary>
    /// Update the activity of the object getted by his id.
    /// </summary>
    /// <param name="id">Id of the object to update.</param>
    /// <param name="active">Activity wanted.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is limited to the current tenant but includes inactive rows, so a
        // deactivated channel can be switched back on.
        var result = await GetFilteredAsync(x => x.Id == id
                                                 && x.Eid == _global.Eid);
        var entity = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }

    /// <summary>
    /// Update the activity of the object getted by his code.
    /// </summary>
    /// <param name="code">Code of the object to update.</param>
    /// <param name="active">Activity wanted.</param>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Resolves the code to its id through a tenant-limited lookup that includes inactive
        // rows, so any channel of the current tenant can be switched.
        var result = await GetFilteredAsync(x => x.ChannelAttentionCode == code
                                                 && x.Eid == _global.Eid);
        var entity = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
    #endregion
}
