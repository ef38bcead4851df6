/*
 * Provides read-only lookups of type-file records by passing every query to DataBaseRepository
 * under the one resource key "type-file". Each lookup comes in three shapes: GenTypeFileObject,
 * the Full view ViewGenTypeFileObject and the Base view ViewGenTypeFileBaseObject. The shape
 * depends only on which repository method is called. Single-record lookups turn a missing result
 * into ApiException with NotFound unless the caller passes nullable as true. Set and keyword
 * lookups return lists and raise no NotFound of their own.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class TypeFileService : CYDEVEX.Core.Services.DAL.Interfaces.ITypeFileService
{
    #region Constructores ...
    private readonly ILogger<TypeFileService> _logger;
    /// <summary>
    /// These fields are protected, so subclasses can reach the mapper, repository and database
    /// settings; the logger stays private to this class.
    /// </summary>
    protected readonly AutoMapper.IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    public TypeFileService(ILogger<TypeFileService> logger, AutoMapper.IMapper mapper, DataBaseRepository dataBaseRepository, Microsoft.Extensions.Options.IOptions<CYDEVEX.Core.Utility.SettingsFiles.ProjectSettings> projectSettingsOptions)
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
    /// An id of zero or below never reaches the repository and yields null. So GetById(0) throws
    /// NotFound, while GetById(0, true) returns null. A positive id that matches no record follows
    /// the same rule.
    /// </summary>
    public async Task<GenTypeFileObject> GetById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetById<GenTypeFileObject>("type-file", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// Uses the same id guard and nullable rule as GetById, but asks the repository for the Full
    /// view shape.
    /// </summary>
    public async Task<ViewGenTypeFileObject> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenTypeFileObject>("type-file", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGenTypeFileBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenTypeFileBaseObject>("type-file", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// An empty list returns a fresh empty list without calling the repository, and a null list
    /// throws NullReferenceException at ids.Count. Ids are passed on unchanged, so duplicates or
    /// non-positive values are left to the repository.
    /// </summary>
    public async Task<List<GenTypeFileObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenTypeFileObject>("type-file", ids) : new();
    }

    public async Task<List<ViewGenTypeFileObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenTypeFileObject>("type-file", ids) : new();
    }

    public async Task<List<ViewGenTypeFileBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenTypeFileBaseObject>("type-file", ids) : new();
    }

    /// <summary>
    /// Unlike the id lookups, code has no guard: null or empty strings go straight to the
    /// repository. Only a null result triggers the NotFound rule.
    /// </summary>
    public async Task<GenTypeFileObject> GetByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetByCode<GenTypeFileObject>("type-file", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGenTypeFileObject> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<ViewGenTypeFileObject>("type-file", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGenTypeFileBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<ViewGenTypeFileBaseObject>("type-file", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// cmmKeyword is forwarded as given, including null. Any filtering it causes happens in the
    /// repository, and the list comes back without a NotFound check.
    /// </summary>
    public async Task<List<GenTypeFileObject>> GetAll(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAll<GenTypeFileObject>("type-file", cmmKeyword);
    }

    public async Task<List<ViewGenTypeFileObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewGenTypeFileObject>("type-file", cmmKeyword);
    }

    public async Task<List<ViewGenTypeFileBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewGenTypeFileBaseObject>("type-file", cmmKeyword);
    }
}
