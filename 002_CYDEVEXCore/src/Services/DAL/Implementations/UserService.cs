/*
 * Reads user records through DataBaseRepository under the fixed key "user". It offers the same
 * three result shapes (SegUserObject, ViewSegUserObject, ViewSegUserBaseObject) and the same
 * NotFound-unless-nullable rule for single lookups. Beyond these standard lookups, it builds
 * filtered user lists by filling query templates from the DataBase settings section with
 * lower-cased boolean flags and passing the text to GetList. GetByGroups falls back to
 * GetAllFiltered when no groups are given. GetCurrentUser resolves the id held in the repository's
 * global context through GetById.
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
/// Servicio que implementa las funcionalidades de la entidad "Usuario"
/// </summary>
public class UserService : IUserService
{
    /// <summary>
    /// All four dependencies are readonly and set once in the constructor. _cydevexDataBaseOptions
    /// supplies the GetUsersByGroups and GetUsersAllFilter templates that the filtered queries
    /// format.
    /// </summary>
    private readonly ILogger<UserService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public UserService
        (
            ILogger<UserService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        ) 
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Value.CYDEVEXMicroservices.DataBase is read without null checks, so only a null options
        // wrapper gets the ArgumentNullException; a missing section throws NullReferenceException
        // instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #region Obtener ById
    /// <summary>
    /// Returns the user with this id; if none exists it throws NotFound unless nullable is true,
    /// in which case it returns null.
    /// </summary>
    public async Task<SegUserObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below skip the repository call and count as not found, so with nullable
        // false they raise NotFound.
        var element = id > 0 ? await _dataBaseRepository.GetById<SegUserObject>("user", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Same id guard and NotFound rule as GetById, for the ViewSegUserObject shape.
    /// </summary>
    public async Task<ViewSegUserObject> GetFullById(int id, bool nullable = false)
    {
        var element = id > 0 ? await _dataBaseRepository.GetFullById<ViewSegUserObject>("user", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewSegUserBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var element = id > 0 ? await _dataBaseRepository.GetBaseById<ViewSegUserBaseObject>("user", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// An empty list returns a fresh empty list with no repository call, and a null list throws
    /// NullReferenceException at ids.Count.
    /// </summary>
    public async Task<List<SegUserObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<SegUserObject>("user", ids)
            : new List<SegUserObject>();
    }

    public async Task<List<ViewSegUserObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewSegUserObject>("user", ids)
            : new List<ViewSegUserObject>();
    }

    public async Task<List<ViewSegUserBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewSegUserBaseObject>("user", ids)
            : new List<ViewSegUserBaseObject>();
    }
    #endregion

    #region Obtener ByCode
    /// <summary>
    /// code is not validated here, so null or empty values reach the repository, and a null result
    /// raises NotFound unless nullable is true.
    /// </summary>
    public async Task<SegUserObject> GetByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetByCode<SegUserObject>("user", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewSegUserObject> GetFullByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetFullByCode<ViewSegUserObject>("user", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewSegUserBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetBaseByCode<ViewSegUserBaseObject>("user", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }
    #endregion

    #region Obtener Todos
    /// <summary>
    /// cmmKeyword is forwarded as given, null included.
    /// </summary>
    public async Task<List<SegUserObject>> GetAll(string? cmmKeyword = null) 
        => await _dataBaseRepository.GetAll<SegUserObject>("user", cmmKeyword);

    public async Task<List<ViewSegUserObject>> GetAllFull(string? cmmKeyword = null)
        => await _dataBaseRepository.GetAllFull<ViewSegUserObject>("user", cmmKeyword);

    public async Task<List<ViewSegUserBaseObject>> GetAllBase(string? cmmKeyword = null)
        => await _dataBaseRepository.GetAllBase<ViewSegUserBaseObject>("user", cmmKeyword);
    #endregion

    #region Otras funciones
    /// <summary>
    /// isEnabled is the only format argument: true gives "true", false gives "false", and null
    /// gives an empty substitution because string.Format writes null arguments as empty strings.
    /// The group ids go to GetList as its second argument. An empty idsGroups returns
    /// GetAllFiltered(null, isEnabled) instead of an empty list, and a null idsGroups throws at
    /// idsGroups.Count.
    /// </summary>
    public async Task<List<SegUserObject>> GetByGroups(List<int> idsGroups, bool? isEnabled)
    {
        return idsGroups.Count > 0
            ? await _dataBaseRepository.GetList<SegUserObject>
            (
                string.Format
                (
                    _cydevexDataBaseOptions.GetUsersByGroups,
                    isEnabled?.ToString()?.ToLower()
                ),
                idsGroups
            )
            : await GetAllFiltered(null,isEnabled);
    }

    /// <summary>
    /// The flags are passed in the order coordinator, then enabled. For example, (null, true)
    /// formats GetUsersAllFilter with an empty first argument and "true" as the second. GetList
    /// receives null in place of an id list.
    /// </summary>
    public async Task<List<SegUserObject>> GetAllFiltered(bool? isCoordinator, bool? isEnabled)
    {
        return await _dataBaseRepository.GetList<SegUserObject>
            (
                string.Format
                (
                    _cydevexDataBaseOptions.GetUsersAllFilter,
                    isCoordinator?.ToString()?.ToLower(),
                    isEnabled?.ToString()?.ToLower()
                ),
                null
            );
    }

    public async Task<SegUserObject> GetCurrentUser()
    {
        // Uses the id held by the repository's global context, so a missing or non-positive IdUser
        // raises NotFound rather than returning null.
        return await GetById(_dataBaseRepository.GetGlobal().IdUser);
    }
    #endregion
}
