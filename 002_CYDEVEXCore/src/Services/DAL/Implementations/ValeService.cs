/*
 * Reads voucher records through DataBaseRepository under the fixed key "vale", and offers each
 * lookup in three shapes: OrtValeObject, ViewOrtValeObject and ViewOrtValeBaseObject. Single
 * lookups by id or code turn a null repository result into an ApiException with NotFound unless
 * nullable is true. Set and list lookups return the repository's list as is, and an empty id list
 * is answered with an empty result without a query.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Servicio que implementa las funcionalidades de la entidad "Vales"
/// </summary>
public class ValeService : IValeService
{
    /// <summary>
    /// All four dependencies are readonly and set once in the constructor.
    /// </summary>
    private readonly ILogger<ValeService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public ValeService
        (
            ILogger<ValeService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        ) 
    {
        // A null logger, mapper or repository throws ArgumentNullException at construction time.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper, or a null DataBase section, yields ArgumentNullException
        // reported under projectSettingsOptions. A null Value or CYDEVEXMicroservices instead
        // throws NullReferenceException inside the chain.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #region Obtener ById
    /// <summary>
    /// Returns the voucher with this id; if none exists it throws NotFound unless nullable is
    /// true, in which case it returns null.
    /// </summary>
    public async Task<OrtValeObject> GetById(int id, bool nullable = false)
    {
        // Non-positive ids skip the repository and count as missing, so GetById(-1) throws
        // NotFound and GetById(-1, true) returns null.
        var element = id > 0 ? await _dataBaseRepository.GetById<OrtValeObject>("vale", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Same id guard and NotFound rule as GetById, for the ViewOrtValeObject shape.
    /// </summary>
    public async Task<ViewOrtValeObject> GetFullById(int id, bool nullable = false)
    {
        var element = id > 0 ? await _dataBaseRepository.GetFullById<ViewOrtValeObject>("vale", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Same rules again, for ViewOrtValeBaseObject via GetBaseById.
    /// </summary>
    public async Task<ViewOrtValeBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var element = id > 0 ? await _dataBaseRepository.GetBaseById<ViewOrtValeBaseObject>("vale", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// An empty list returns a new empty list with no repository call, and a null list throws
    /// NullReferenceException at ids.Count.
    /// </summary>
    public async Task<List<OrtValeObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<OrtValeObject>("vale", ids)
            : new List<OrtValeObject>();
    }

    public async Task<List<ViewOrtValeObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewOrtValeObject>("vale", ids)
            : new List<ViewOrtValeObject>();
    }

    public async Task<List<ViewOrtValeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewOrtValeBaseObject>("vale", ids)
            : new List<ViewOrtValeBaseObject>();
    }
    #endregion

    #region Obtener ByCode
    /// <summary>
    /// code gets no guard, so null or empty values reach the repository, and a null result raises
    /// NotFound unless nullable is true.
    /// </summary>
    public async Task<OrtValeObject> GetByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetByCode<OrtValeObject>("vale", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewOrtValeObject> GetFullByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetFullByCode<ViewOrtValeObject>("vale", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewOrtValeBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetBaseByCode<ViewOrtValeBaseObject>("vale", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }
    #endregion

    #region Obtener Todos
    /// <summary>
    /// cmmKeyword is forwarded unchanged, null included, and the returned list gets no NotFound
    /// check.
    /// </summary>
    public async Task<List<OrtValeObject>> GetAll(string? cmmKeyword = null) 
        => await _dataBaseRepository.GetAll<OrtValeObject>("vale", cmmKeyword);

    public async Task<List<ViewOrtValeObject>> GetAllFull(string? cmmKeyword = null)
        => await _dataBaseRepository.GetAllFull<ViewOrtValeObject>("vale", cmmKeyword);

    public async Task<List<ViewOrtValeBaseObject>> GetAllBase(string? cmmKeyword = null)
        => await _dataBaseRepository.GetAllBase<ViewOrtValeBaseObject>("vale", cmmKeyword);
    #endregion
}
