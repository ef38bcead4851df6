/*
 * Fetches reason-event records by delegating to DataBaseRepository, always with the key
 * "reason-event" and one of DisReasonEventObject, ViewDisReasonEventObject or
 * ViewDisReasonEventBaseObject as the requested type. For each access path there is a plain, a
 * Full and a Base method that share their logic. Lookups that return a single record apply one
 * rule: a null result becomes ApiException NotFound unless nullable=true is passed. Methods
 * returning lists skip that rule. After the constructor validates its inputs, the class only reads
 * its fields.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations;
public class ReasonEventService : IReasonEventService
{
    private readonly ILogger<ReasonEventService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public ReasonEventService(ILogger<ReasonEventService> logger, 
        IMapper mapper, 
        DataBaseRepository dataBaseRepository, 
        IOptions<ProjectSettings> projectSettingsOptions
        )
    {
        // Null-checking in the constructor means a misconfigured service fails at creation with
        // ArgumentNullException instead of deep inside a lookup.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// The id &gt; 0 test keeps non-positive ids away from the repository and treats them as
    /// absent. Example: id 0 with nullable false ends in ApiException NotFound; with nullable true
    /// the method returns null.
    /// </summary>
    public async Task<DisReasonEventObject> GetById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetById<DisReasonEventObject>("reason-event", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewDisReasonEventObject> GetFullById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetFullById<ViewDisReasonEventObject>("reason-event", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// The Full and Base id lookups repeat this guard and nullable rule, changing only the
    /// repository method and the view type.
    /// </summary>
    public async Task<ViewDisReasonEventBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDisReasonEventBaseObject>("reason-event", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// Returns an empty list for an empty ids list without touching the repository. A null ids
    /// argument throws NullReferenceException when Count is read.
    /// </summary>
    public async Task<List<DisReasonEventObject>> GetSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DisReasonEventObject>("reason-event", ids) : new List<DisReasonEventObject>();

        return res;
    }
    public async Task<List<ViewDisReasonEventObject>> GetFullSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDisReasonEventObject>("reason-event", ids) : new List<ViewDisReasonEventObject>();

        return res;
    }
    public async Task<List<ViewDisReasonEventBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDisReasonEventBaseObject>("reason-event", ids) : new List<ViewDisReasonEventBaseObject>();

        return res;
    }
    /// <summary>
    /// The code is forwarded without validation, so whether a null or empty code matches anything
    /// is decided by the repository. The nullable rule is applied only to what comes back.
    /// </summary>
    public async Task<DisReasonEventObject> GetByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetByCode<DisReasonEventObject>("reason-event", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewDisReasonEventObject> GetFullByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetFullByCode<ViewDisReasonEventObject>("reason-event", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewDisReasonEventBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetBaseByCode<ViewDisReasonEventBaseObject>("reason-event", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// The optional keyword is passed through unchanged, and the repository's list is returned as
    /// is, with no NotFound for an empty result.
    /// </summary>
    public async Task<List<DisReasonEventObject>> GetAll(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAll<DisReasonEventObject>("reason-event", cmmKeyword);

        return res;
    }
    public async Task<List<ViewDisReasonEventObject>> GetAllFull(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAllFull<ViewDisReasonEventObject>("reason-event", cmmKeyword);

        return res;
    }
    /// <summary>
    /// Base form of the list query, with the same keyword pass-through.
    /// </summary>
    public async Task<List<ViewDisReasonEventBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAllBase<ViewDisReasonEventBaseObject>("reason-event", cmmKeyword);

        return res;
    }
}
