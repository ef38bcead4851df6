#region REFERENCES, USING, INHERIT

// MICROSOFT
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

// PROJECT
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

// SYSTEM
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TransverseObjects = CYDEVEX.Transverse.Models.Objects;

#endregion

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Answers read-only lookups of overhall records by handing each query to DataBaseRepository with
/// the fixed key "overhall" and a result type chosen per method: EquOverhallObject for the plain
/// variants, ViewEquOverhallObject for the Full ones and ViewEquOverhallBaseObject for the Base
/// ones. Single-record lookups by id or code share one rule: a null result throws ApiException with
/// NotFound unless the caller passes nullable as true. Id and id-list lookups skip the repository
/// for non-positive ids or empty lists. The service keeps only readonly fields set in the
/// constructor and holds no per-call state.
/// </summary>
public class OverhallService : IOverhallService
{
    #region ATTRIBUTES

    private readonly ILogger<OverhallService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Protected rather than private, so a derived service can run its own repository queries;
    /// every method here goes through this one instance.
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    #endregion

    #region CONSTRUCTOR

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="dataBaseRepository"></param>
    /// <param name="projectSettingsOptions"></param>
    public OverhallService(ILogger<OverhallService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // Each dependency is checked once here, so a missing registration fails when the service
        // is built rather than at the first query.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only the DataBase section of the project settings is kept; the ArgumentNullException
        // names projectSettingsOptions both when the options object is null and when that section
        // is null.
        _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region METHODS

    /// <inheritdoc/>
    public async Task<TransverseObjects.EquOverhallObject?> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository; they are handled exactly like a row
        // that was not found.
        var result = id > 0
            ? await _dataBaseRepository.GetById<TransverseObjects.EquOverhallObject>("overhall", id)
            : null;
        // Throw expression inside the conditional: with nullable false a null result raises
        // NotFound, with nullable true it returns null. For example, GetById(-3) throws NotFound,
        // while GetById(-3, true) returns null.
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewEquOverhallObject?> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0
            ? await _dataBaseRepository.GetFullById<TransverseObjects.ViewEquOverhallObject>("overhall", id)
            : null;
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewEquOverhallBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0
            ? await _dataBaseRepository.GetBaseById<TransverseObjects.ViewEquOverhallBaseObject>("overhall", id)
            : null;
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.EquOverhallObject>> GetSetByIds(List<int> ids)
    {
        // An empty list gives a new empty list without a query; a null list throws
        // NullReferenceException at ids.Count before anything is sent. Duplicate ids are passed on
        // as given.
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<TransverseObjects.EquOverhallObject>("overhall", ids)
            : [];
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewEquOverhallObject>> GetFullSetByIds(List<int> ids)
    {
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<TransverseObjects.ViewEquOverhallObject>("overhall", ids)
            : [];
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewEquOverhallBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<TransverseObjects.ViewEquOverhallBaseObject>("overhall", ids)
            : [];
        return result;
    }



    /// <inheritdoc/>
    public async Task<TransverseObjects.EquOverhallObject?> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, the code is not checked first, so null or empty codes go straight
        // to the repository, and only a null result from it triggers the NotFound rule.
        var result = await _dataBaseRepository.GetByCode<TransverseObjects.EquOverhallObject>("overhall", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewEquOverhallObject?> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<TransverseObjects.ViewEquOverhallObject>("overhall", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewEquOverhallBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<TransverseObjects.ViewEquOverhallBaseObject>("overhall", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }



    /// <inheritdoc/>
    public async Task<List<TransverseObjects.EquOverhallObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword passes through unchanged, null included, and the list is returned without a
        // null check, so GetAll never raises NotFound.
        var result = await _dataBaseRepository.GetAll<TransverseObjects.EquOverhallObject>("overhall", cmmKeyword);
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewEquOverhallObject>> GetAllFull(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllFull<TransverseObjects.ViewEquOverhallObject>("overhall", cmmKeyword);
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewEquOverhallBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllBase<TransverseObjects.ViewEquOverhallBaseObject>("overhall", cmmKeyword);
        return result;
    }

    #endregion
}
