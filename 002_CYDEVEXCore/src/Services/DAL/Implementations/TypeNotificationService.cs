/*
 * Reads type-notification records for callers, sending every request to DataBaseRepository with
 * the resource key "type-notification". Each request exists in three result shapes:
 * GenTypeNotificationObject, the Full view ViewGenTypeNotificationObject and the Base view
 * ViewGenTypeNotificationBaseObject. Lookups by id or code treat a null result as NotFound and
 * throw ApiException unless nullable is true. Lookups by id list or keyword return whatever list
 * the repository gives. Apart from the injected dependencies there is no shared state, so the
 * methods can be called in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class TypeNotificationService : CYDEVEX.Core.Services.DAL.Interfaces.ITypeNotificationService
{
    #region Constructores ...
    private readonly ILogger<TypeNotificationService> _logger;
    /// <summary>
    /// The protected fields let a subclass use the mapper, repository and database settings; only
    /// the logger is private.
    /// </summary>
    protected readonly AutoMapper.IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    public TypeNotificationService(ILogger<TypeNotificationService> logger, AutoMapper.IMapper mapper, DataBaseRepository dataBaseRepository, Microsoft.Extensions.Options.IOptions<CYDEVEX.Core.Utility.SettingsFiles.ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new System.ArgumentNullException(nameof(dataBaseRepository));
        // Only the settings object itself is null-checked; a null Value or CYDEVEXMicroservices
        // throws NullReferenceException here rather than ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new System.ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    /// <summary>
    /// A non-positive id skips the repository and leaves result null. For example, GetById(0)
    /// throws NotFound and GetById(0, nullable: true) returns null; an unmatched positive id ends
    /// the same way.
    /// </summary>
    public async Task<GenTypeNotificationObject> GetById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetById<GenTypeNotificationObject>("type-notification", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGenTypeNotificationObject> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenTypeNotificationObject>("type-notification", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// The Base form keeps the id guard and the nullable rule of GetById and GetFullById.
    /// </summary>
    public async Task<ViewGenTypeNotificationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenTypeNotificationBaseObject>("type-notification", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// An empty ids list returns a new empty list without a repository call; a null list throws
    /// NullReferenceException when Count is read. Non-empty lists go to the repository unchanged.
    /// </summary>
    public async Task<List<GenTypeNotificationObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenTypeNotificationObject>("type-notification", ids) : new();
    }

    public async Task<List<ViewGenTypeNotificationObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenTypeNotificationObject>("type-notification", ids) : new();
    }

    /// <summary>
    /// The Base set form uses the same empty-list shortcut and asks for the Base view shape.
    /// </summary>
    public async Task<List<ViewGenTypeNotificationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenTypeNotificationBaseObject>("type-notification", ids) : new();
    }

    /// <summary>
    /// No guard is applied to code, so null or empty values reach the repository. NotFound is
    /// raised only when the repository returns null and nullable is false.
    /// </summary>
    public async Task<GenTypeNotificationObject> GetByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetByCode<GenTypeNotificationObject>("type-notification", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGenTypeNotificationObject> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<ViewGenTypeNotificationObject>("type-notification", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGenTypeNotificationBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<ViewGenTypeNotificationBaseObject>("type-notification", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<List<GenTypeNotificationObject>> GetAll(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAll<GenTypeNotificationObject>("type-notification", cmmKeyword);
    }

    public async Task<List<ViewGenTypeNotificationObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewGenTypeNotificationObject>("type-notification", cmmKeyword);
    }

    /// <summary>
    /// cmmKeyword, null by default, is handed to the repository untouched. The resulting Base view
    /// list is returned without any NotFound check.
    /// </summary>
    public async Task<List<ViewGenTypeNotificationBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewGenTypeNotificationBaseObject>("type-notification", cmmKeyword);
    }
}
