/*
 * Provides read-only access to period-contract records through DataBaseRepository, always under
 * the key "period-contract". Every lookup comes in three result shapes, chosen by the type
 * argument: CntPeriodContractObject, its full view and its base view. Single-record methods map an
 * absent record to a NotFound ApiException unless nullable is true. Id-set methods return an empty
 * list without querying when given no ids, and the GetAll family forwards an optional keyword.
 * Besides the injected collaborators the service holds no mutable state.
 */
using AutoMapper;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// All twelve methods follow one of three templates: guarded id lookup, guarded id-set lookup, or
/// unguarded code and keyword lookup.
/// </summary>
public class PeriodContractService : IPeriodContractService
{
    private readonly ILogger<PeriodContractService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public PeriodContractService(ILogger<PeriodContractService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The DataBase settings section is captured once here and kept for the life of the service
        // instance.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #region Get entities

    public async Task<CntPeriodContractObject> GetById(int id, bool nullable = false)
    {
        // The id > 0 test runs before awaiting, so id 0 or a negative id costs no repository call.
        // The result is null, handled by the check below.
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetById<CntPeriodContractObject>("period-contract", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        // With nullable true, a missing contract comes back as null through a non-nullable
        // signature, and callers must test for it.
        return f_objectResult!;
    }

    public async Task<ViewCntPeriodContractObject> GetFullById(int id, bool nullable = false)
    {
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetFullById<ViewCntPeriodContractObject>("period-contract", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewCntPeriodContractBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetBaseById<ViewCntPeriodContractBaseObject>("period-contract", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    /// <summary>
    /// Passing an empty list returns a new, empty List without contacting the repository. Passing
    /// null fails at ids.Count.
    /// </summary>
    public async Task<List<CntPeriodContractObject>> GetSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetSetByIds<CntPeriodContractObject>("period-contract", ids) :
            new List<CntPeriodContractObject>();

        return f_listObjectResult;
    }

    public async Task<List<ViewCntPeriodContractObject>> GetFullSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetFullSetByIds<ViewCntPeriodContractObject>("period-contract", ids) :
            new List<ViewCntPeriodContractObject>();

        return f_listObjectResult;
    }

    public async Task<List<ViewCntPeriodContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetBaseSetByIds<ViewCntPeriodContractBaseObject>("period-contract", ids) :
            new List<ViewCntPeriodContractBaseObject>();

        return f_listObjectResult;
    }

    /// <summary>
    /// No pre-check on code, unlike the id methods; null or empty strings are sent to the
    /// repository as given.
    /// </summary>
    public async Task<CntPeriodContractObject> GetByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetByCode<CntPeriodContractObject>("period-contract", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewCntPeriodContractObject> GetFullByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetFullByCode<ViewCntPeriodContractObject>("period-contract", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewCntPeriodContractBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetBaseByCode<ViewCntPeriodContractBaseObject>("period-contract", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    /// <summary>
    /// The keyword defaults to null and is forwarded unchanged. An empty result is returned as is,
    /// not turned into NotFound.
    /// </summary>
    public async Task<List<CntPeriodContractObject>> GetAll(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAll<CntPeriodContractObject>("period-contract", cmmKeyword);

        return f_listObjectResult;
    }

    public async Task<List<ViewCntPeriodContractObject>> GetAllFull(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAllFull<ViewCntPeriodContractObject>("period-contract", cmmKeyword);

        return f_listObjectResult;
    }

    /// <summary>
    /// This mirrors GetAll and GetAllFull, differing only in the base-view result type.
    /// </summary>
    public async Task<List<ViewCntPeriodContractBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAllBase<ViewCntPeriodContractBaseObject>("period-contract", cmmKeyword);

        return f_listObjectResult;
    }

    #endregion
}
