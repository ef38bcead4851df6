using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service for accessing and updating <see cref="CntSettingProjection"/> data.
/// </summary>
public class SettingProjectionService : BaseRepository<CntSettingProjection, ViewCntSettingProjection, ViewCntSettingProjectionBase, CYDEVEXContext>
{
    private readonly ILogger<SettingProjectionService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public SettingProjectionService(
        ILogger<SettingProjectionService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
    ) : base(context, global)
    {
        // Each dependency is checked here so that a missing registration fails at construction
        // instead of on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Retrieves a SettingProjection by its identifier.
    /// </summary>
    public async Task<CntSettingProjectionObject> GetById(int id)
    {
        // Every GetBy lookup also filters on the current company and on Active, so a record of
        // another company or an inactive one is reported as NotFound, the same as a missing id.
        var items = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a SettingProjection with full details by its identifier.
    /// </summary>
    public async Task<ViewCntSettingProjectionObject> GetFullById(int id)
    {
        var items = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a SettingProjection with base details by its identifier.
    /// </summary>
    public async Task<ViewCntSettingProjectionBaseObject> GetBaseById(int id)
    {
        var items = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves SettingProjections by a set of identifiers.
    /// </summary>
    public Task<List<CntSettingProjectionObject>> GetSetByIds(List<int> ids)
    {
        // The identifier list is joined in memory-side form against the set, then filtered to the
        // current company's active rows, so ids from another company or inactive ids are silently
        // dropped rather than raising NotFound. Duplicate ids in the list yield duplicate rows,
        // and an empty list yields an empty result.
        IEnumerable<CntSettingProjection> settingProjections = _context.Set<CntSettingProjection>()
            .Join(
                ids,
                settingProjection => settingProjection.Id,
                idsObject => idsObject,
                (settingProjection, idsObject) => new { settingProjection, idsObject }
            )
            .Where(h => h.settingProjection.Eid == _global.Eid && h.settingProjection.Active)
            .Select(h => h.settingProjection);

        // The query is only enumerated when the mapper walks it, so it runs synchronously here and
        // the returned task is already completed; a database failure surfaces as an exception
        // thrown by this call, not by awaiting the task.
        return Task.FromResult(_mapper.Map<List<CntSettingProjectionObject>>(settingProjections));
    }

    /// <summary>
    /// Retrieves SettingProjections with full details by a set of identifiers.
    /// </summary>
    public Task<List<ViewCntSettingProjectionObject>> GetFullSetByIds(List<int> ids)
    {
        IEnumerable<ViewCntSettingProjection> settingProjections = _context.Set<ViewCntSettingProjection>()
            .Join(
                ids,
                settingProjection => settingProjection.Id,
                idsObject => idsObject,
                (settingProjection, idsObject) => new { settingProjection, idsObject }
            )
            .Where(h => h.settingProjection.Eid == _global.Eid && h.settingProjection.Active)
            .Select(h => h.settingProjection);

        return Task.FromResult(_mapper.Map<List<ViewCntSettingProjectionObject>>(settingProjections));
    }

    /// <summary>
    /// Retrieves SettingProjections with base details by a set of identifiers.
    /// </summary>
    public Task<List<ViewCntSettingProjectionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        IEnumerable<ViewCntSettingProjectionBase> settingProjections = _context.Set<ViewCntSettingProjectionBase>()
            .Join(
                ids,
                settingProjection => settingProjection.Id,
                idsObject => idsObject,
                (settingProjection, idsObject) => new { settingProjection, idsObject }
            )
            .Where(h => h.settingProjection.Eid == _global.Eid && h.settingProjection.Active)
            .Select(h => h.settingProjection);

        return Task.FromResult(_mapper.Map<List<ViewCntSettingProjectionBaseObject>>(settingProjections));
    }

    /// <summary>
    /// Retrieves a SettingProjection by its code.
    /// </summary>
    public async Task<CntSettingProjectionObject> GetByCode(string code)
    {
        // Codes are not shown to be unique; if several active records of the company share a code,
        // the first one the query returns wins.
        var items = await GetFilteredAsync(x => x.SettingProjectionCode == code && x.Eid == _global.Eid && x.Active);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a SettingProjection with full details by its code.
    /// </summary>
    public async Task<ViewCntSettingProjectionObject> GetFullByCode(string code)
    {
        var items = await GetViewFilteredAsync(x => x.SettingProjectionCode == code && x.Eid == _global.Eid && x.Active);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a SettingProjection with base details by its code.
    /// </summary>
    public async Task<ViewCntSettingProjectionBaseObject> GetBaseByCode(string code)
    {
        var items = await GetViewBaseFilteredAsync(x => x.SettingProjectionCode == code && x.Eid == _global.Eid && x.Active);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a list of SettingProjections.
    /// </summary>
    public async Task<List<CntSettingProjectionObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The keyword is passed as the last argument, after the optional name and foreign value,
        // matching the order the base method expects.
        var settingProjections = await GetAllData<CntSettingProjection>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<CntSettingProjectionObject>>(settingProjections);
    }

    /// <summary>
    /// Retrieves a list of SettingProjections with full details.
    /// </summary>
    public async Task<List<ViewCntSettingProjectionObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var settingProjections = await GetAllData<ViewCntSettingProjection>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCntSettingProjectionObject>>(settingProjections);
    }

    /// <summary>
    /// Retrieves a list of SettingProjections with base details.
    /// </summary>
    public async Task<List<ViewCntSettingProjectionBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var settingProjections = await GetAllData<ViewCntSettingProjectionBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewCntSettingProjectionBaseObject>>(settingProjections);
    }

    /// <summary>
    /// Inserts a SettingProjection into the repository.
    /// </summary>
    public async Task<CntSettingProjectionObject> Insert(CntSettingProjectionObject input)
    {
        // A single insert goes through the bulk path; an empty result is reported as BadRequest
        // rather than returning null.
        var result = await BulkInsert(new List<CntSettingProjectionObject> { input });
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserts a set of SettingProjections into the repository.
    /// </summary>
    public async Task<List<CntSettingProjectionObject>> BulkInsert(List<CntSettingProjectionObject> input)
    {
        var list = await BulkInsert<CntSettingProjectionObject>(input);
        return _mapper.Map<List<CntSettingProjectionObject>>(list);
    }

    /// <summary>
    /// Updates a SettingProjection in the repository.
    /// </summary>
    public async Task Update(CntSettingProjectionObject input)
    {
        // Runs first so that an id that is missing, inactive or owned by another company fails
        // with NotFound before any write; the bulk update itself does no such check.
        await GetById(input.Id);
        await BulkUpdate(new List<CntSettingProjectionObject> { input });
    }

    /// <summary>
    /// Updates a set of SettingProjections in the repository.
    /// </summary>
    public async Task BulkUpdate(List<CntSettingProjectionObject> input)
    {
        // Performs no existence or company check; callers that need one go through Update.
        await BulkUpdate<CntSettingProjectionObject>(input);
    }

    /// <summary>
    /// Update the status of a SettingProjection by its identifier.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Looking the record up first limits the status change to a record of the current
        // company, active or not, so an inactive record can be reactivated through this method;
        // a missing one makes the lookup throw NotFound.
        var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }

    /// <summary>
    /// Update the status of a SettingProjection by its code.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: only a record of the current company with this code, active
        // or not, can be switched, and the first match is used if several share the code.
        var item = (await GetFilteredAsync(x => x.SettingProjectionCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }
}
