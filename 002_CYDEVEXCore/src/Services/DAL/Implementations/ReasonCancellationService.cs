/*
 * Serves reason-cancellation records by forwarding every query to DataBaseRepository with the
 * fixed key "reason-cancellation" and a result type of OrtReasonCancellationObject,
 * ViewOrtReasonCancellationObject or ViewOrtReasonCancellationBaseObject. Lookups by id and by
 * code return one record and, by default, raise ApiException NotFound when nothing comes back. The
 * nullable flag turns that into a plain null return. Lookups by id sets and the GetAll family
 * return lists and never raise NotFound themselves. The repository is the only collaborator the
 * methods call, and the fields are set once in the constructor.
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
public class ReasonCancellationService : IReasonCancellationService
{
    private readonly ILogger<ReasonCancellationService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public ReasonCancellationService(ILogger<ReasonCancellationService> logger, 
        IMapper mapper, 
        DataBaseRepository dataBaseRepository, 
        IOptions<ProjectSettings> projectSettingsOptions
        )
    {
        // The first three dependencies fail fast with ArgumentNullException named after the
        // missing parameter.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null options object is caught by the null-conditional. A null DataBase section also
        // throws ArgumentNullException under the options name. A null Value or CYDEVEXMicroservices
        // is not covered by the null-conditional and throws NullReferenceException instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// Ids of zero or below never reach the repository; res is null at once. With the default
    /// nullable=false, GetById(-5) therefore throws NotFound, and GetById(-5, true) returns null.
    /// </summary>
    public async Task<OrtReasonCancellationObject> GetById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetById<OrtReasonCancellationObject>("reason-cancellation", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// Follows the same id guard and nullable rule as GetById, but asks the repository's Full
    /// lookup for the view type.
    /// </summary>
    public async Task<ViewOrtReasonCancellationObject> GetFullById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetFullById<ViewOrtReasonCancellationObject>("reason-cancellation", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// Base variant of the same pattern, with an identical guard and nullable handling.
    /// </summary>
    public async Task<ViewOrtReasonCancellationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetBaseById<ViewOrtReasonCancellationBaseObject>("reason-cancellation", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// An empty list short-circuits to a fresh empty list, so callers get an empty result rather
    /// than a repository call with no ids. Passing null fails at ids.Count with
    /// NullReferenceException.
    /// </summary>
    public async Task<List<OrtReasonCancellationObject>> GetSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<OrtReasonCancellationObject>("reason-cancellation", ids) : new List<OrtReasonCancellationObject>();

        return res;
    }
    /// <summary>
    /// Full counterpart of GetSetByIds, with the same empty-list shortcut.
    /// </summary>
    public async Task<List<ViewOrtReasonCancellationObject>> GetFullSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewOrtReasonCancellationObject>("reason-cancellation", ids) : new List<ViewOrtReasonCancellationObject>();

        return res;
    }
    public async Task<List<ViewOrtReasonCancellationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewOrtReasonCancellationBaseObject>("reason-cancellation", ids) : new List<ViewOrtReasonCancellationBaseObject>();

        return res;
    }
    /// <summary>
    /// No guard on code: the value, including null or empty, goes straight to the repository. A
    /// null result then throws NotFound unless nullable is true.
    /// </summary>
    public async Task<OrtReasonCancellationObject> GetByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetByCode<OrtReasonCancellationObject>("reason-cancellation", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewOrtReasonCancellationObject> GetFullByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetFullByCode<ViewOrtReasonCancellationObject>("reason-cancellation", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// Base variant of the code lookup, with the same pass-through of code and the same nullable
    /// rule.
    /// </summary>
    public async Task<ViewOrtReasonCancellationBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetBaseByCode<ViewOrtReasonCancellationBaseObject>("reason-cancellation", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// cmmKeyword is optional and forwarded unchanged. The result is returned without any absence
    /// check, so an empty match is not an error here.
    /// </summary>
    public async Task<List<OrtReasonCancellationObject>> GetAll(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAll<OrtReasonCancellationObject>("reason-cancellation", cmmKeyword);

        return res;
    }
    public async Task<List<ViewOrtReasonCancellationObject>> GetAllFull(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAllFull<ViewOrtReasonCancellationObject>("reason-cancellation", cmmKeyword);

        return res;
    }
    /// <summary>
    /// Base form of the list query, with the keyword handled the same way.
    /// </summary>
    public async Task<List<ViewOrtReasonCancellationBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAllBase<ViewOrtReasonCancellationBaseObject>("reason-cancellation", cmmKeyword);

        return res;
    }
}
