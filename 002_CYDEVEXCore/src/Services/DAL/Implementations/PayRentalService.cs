/*
 * Serves read-only lookups of pay-rental records by passing every call to the shared
 * DataBaseRepository with the fixed key "pay-rental" and a type argument. The type argument picks
 * one of three result shapes: the entity, a full view or a base view. Single lookups by id or code
 * turn a missing record into a NotFound ApiException unless the caller passes nullable as true.
 * Set lookups return early on an empty id list, and list queries pass the optional keyword through
 * unchanged. The class keeps no state between calls beyond the injected collaborators, so calls
 * can be made in any order.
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
/// Implements IPayRentalService; each method awaits at most one repository call.
/// </summary>
public class PayRentalService : IPayRentalService
{
    private readonly ILogger<PayRentalService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Each dependency is checked for null at construction, so a wrongly wired container fails when
    /// the service is resolved rather than on first use.
    /// </summary>
    public PayRentalService(ILogger<PayRentalService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A missing options object fails here at construction rather than on the first query. Only
        // a null options object is caught, so a null Value or CYDEVEXMicroservices section throws a
        // NullReferenceException instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #region Get entities

    public async Task<EquPayRentalObject> GetById(int id, bool nullable = false)
    {
        // A non-positive id never reaches the repository. For example, id 0 yields null here,
        // which throws NotFound when nullable is false and is returned as null when it is true.
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetById<EquPayRentalObject>("pay-rental", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        // The null-forgiving operator only silences the compiler. With nullable true, a missing
        // record is returned as null despite the non-nullable return type, so callers that opt in
        // must check for it.
        return f_objectResult!;
    }

    /// <summary>
    /// Follows the same id guard and NotFound rule as GetById; only the result type and repository
    /// method differ.
    /// </summary>
    public async Task<ViewEquPayRentalObject> GetFullById(int id, bool nullable = false)
    {
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetFullById<ViewEquPayRentalObject>("pay-rental", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewEquPayRentalBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetBaseById<ViewEquPayRentalBaseObject>("pay-rental", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    /// <summary>
    /// An empty list returns a fresh empty list without a repository call. A null list throws
    /// NullReferenceException on ids.Count before anything else runs.
    /// </summary>
    public async Task<List<EquPayRentalObject>> GetSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetSetByIds<EquPayRentalObject>("pay-rental", ids) :
            new List<EquPayRentalObject>();

        return f_listObjectResult;
    }

    public async Task<List<ViewEquPayRentalObject>> GetFullSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetFullSetByIds<ViewEquPayRentalObject>("pay-rental", ids) :
            new List<ViewEquPayRentalObject>();

        return f_listObjectResult;
    }

    public async Task<List<ViewEquPayRentalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetBaseSetByIds<ViewEquPayRentalBaseObject>("pay-rental", ids) :
            new List<ViewEquPayRentalBaseObject>();

        return f_listObjectResult;
    }

    /// <summary>
    /// Unlike the id lookups, the code is not checked before the call. Null or empty codes go
    /// straight to the repository, and only its result decides between NotFound and a normal
    /// return.
    /// </summary>
    public async Task<EquPayRentalObject> GetByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetByCode<EquPayRentalObject>("pay-rental", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewEquPayRentalObject> GetFullByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetFullByCode<ViewEquPayRentalObject>("pay-rental", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewEquPayRentalBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetBaseByCode<ViewEquPayRentalBaseObject>("pay-rental", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    /// <summary>
    /// The keyword, null by default, is forwarded as is. No NotFound is raised here, so the caller
    /// gets back whatever list the repository returns.
    /// </summary>
    public async Task<List<EquPayRentalObject>> GetAll(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAll<EquPayRentalObject>("pay-rental", cmmKeyword);

        return f_listObjectResult;
    }

    public async Task<List<ViewEquPayRentalObject>> GetAllFull(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAllFull<ViewEquPayRentalObject>("pay-rental", cmmKeyword);

        return f_listObjectResult;
    }

    public async Task<List<ViewEquPayRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAllBase<ViewEquPayRentalBaseObject>("pay-rental", cmmKeyword);

        return f_listObjectResult;
    }

    #endregion
}
