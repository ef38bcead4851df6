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
/// Serves read-only queries for parameter records, each one a single call to DataBaseRepository
/// with the key "parameter" and one of three result types: LicParameterObject,
/// ViewLicParameterObject for Full methods or ViewLicParameterBaseObject for Base methods. Lookups
/// by id or code return one record and turn a null result into ApiException NotFound unless
/// nullable is true. Id-based lookups reject non-positive ids and empty id lists before any query
/// is made. Set-wide GetAll variants forward an optional keyword and return the list as received.
/// </summary>
public class ParameterService : IParameterService
{
    #region ATTRIBUTES

    /// <summary>
    /// Private, unlike the three protected fields below, so a derived class cannot reach it.
    /// </summary>
    private readonly ILogger<ParameterService> _logger;
    protected readonly IMapper _mapper;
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
    public ParameterService(ILogger<ParameterService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // Null dependencies fail at construction with ArgumentNullException naming the missing
        // parameter.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The settings chain is read once; a null options object or a null DataBase section both
        // end in ArgumentNullException for projectSettingsOptions.
        _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region METHODS

    /// <inheritdoc/>
    public async Task<TransverseObjects.LicParameterObject?> GetById(int id, bool nullable = false)
    {
        // A non-positive id yields null without calling the repository, so the NotFound rule below
        // applies to it as well.
        var result = id > 0
            ? await _dataBaseRepository.GetById<TransverseObjects.LicParameterObject>("parameter", id)
            : null;
        // Example: if id 5 has no row, GetById(5) throws ApiException NotFound and GetById(5,
        // nullable: true) returns null; the same applies to id 0.
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewLicParameterObject?> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0
            ? await _dataBaseRepository.GetFullById<TransverseObjects.ViewLicParameterObject>("parameter", id)
            : null;
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewLicParameterBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0
            ? await _dataBaseRepository.GetBaseById<TransverseObjects.ViewLicParameterBaseObject>("parameter", id)
            : null;
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.LicParameterObject>> GetSetByIds(List<int> ids)
    {
        // Count is read before any query, so an empty list returns an empty list at once and a
        // null list throws NullReferenceException.
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<TransverseObjects.LicParameterObject>("parameter", ids)
            : [];
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewLicParameterObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list shortcut, returning ViewLicParameterObject rows.
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<TransverseObjects.ViewLicParameterObject>("parameter", ids)
            : [];
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewLicParameterBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<TransverseObjects.ViewLicParameterBaseObject>("parameter", ids)
            : [];
        return result;
    }



    /// <inheritdoc/>
    public async Task<TransverseObjects.LicParameterObject?> GetByCode(string code, bool nullable = false)
    {
        // No guard on code: null or empty values are forwarded as is, and NotFound depends only on
        // whether the repository returns null.
        var result = await _dataBaseRepository.GetByCode<TransverseObjects.LicParameterObject>("parameter", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewLicParameterObject?> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<TransverseObjects.ViewLicParameterObject>("parameter", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewLicParameterBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<TransverseObjects.ViewLicParameterBaseObject>("parameter", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }



    /// <inheritdoc/>
    public async Task<List<TransverseObjects.LicParameterObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword is optional and forwarded unchanged; an empty result is not treated as not
        // found.
        var result = await _dataBaseRepository.GetAll<TransverseObjects.LicParameterObject>("parameter", cmmKeyword);
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewLicParameterObject>> GetAllFull(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllFull<TransverseObjects.ViewLicParameterObject>("parameter", cmmKeyword);
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewLicParameterBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllBase<TransverseObjects.ViewLicParameterBaseObject>("parameter", cmmKeyword);
        return result;
    }

    #endregion
}
