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
/// <summary>
/// Read-only service for "access-fenvovel" records; every query passes that key to the repository, so a
/// change to the key affects all twelve methods.
/// </summary>
public class AccessFenvovelService : IAccessFenvovelService
{
     #region member variables
    private readonly ILogger<AccessFenvovelService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    #endregion
    #region Configuration
    protected readonly DataBase _cydevexDataBaseOptions;

    public AccessFenvovelService(ILogger<AccessFenvovelService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Throws when the options wrapper is null or its DataBase section resolves to null. A null
        // CYDEVEXMicroservices section raises NullReferenceException here instead.
        _cydevexDataBaseOptions = (projectSettingsOptions != null ? projectSettingsOptions.Value.CYDEVEXMicroservices.DataBase : null) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    #region Read methods

    #region By ID
    /// <summary>
    /// Retrieves a specific Access FENVOVEL record by its ID from the database.
    /// </summary>
    /// <param name="id">The identifier of the record to retrieve.</param>
    /// <param name="nullable">If true, suppresses exception if not found.</param>
    /// <returns>The <see cref="GenAccessFenvovelObject"/> with the specified identifier, or null.</returns>
    public async Task<GenAccessFenvovelObject> GetById(int id, bool nullable = false)
    {
        // An id of zero or below skips the database call and is treated as not found. It then
        // throws 404 unless nullable is true.
        var result = id > 0 ? await _dataBaseRepository.GetById<GenAccessFenvovelObject>("access-fenvovel", id) : null;
        // The throw sits inside the null-coalescing branch, so it runs only when no record came
        // back and nullable is false.
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenAccessFenvovelObject> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: a non-positive id never reaches the repository and counts as a
        // missing record.
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenAccessFenvovelObject>("access-fenvovel", id) : null;
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenAccessFenvovelBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenAccessFenvovelBaseObject>("access-fenvovel", id) : null;
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }
    #endregion

    #region By List of IDs
    /// <summary>
    /// Retrieves multiple Access FENVOVEL records based on a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of identifiers to retrieve.</param>
    /// <returns>A list of <see cref="GenAccessFenvovelObject"/> records.</returns>
    public async Task<List<GenAccessFenvovelObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query. A null list throws
        // NullReferenceException on Count. Missing ids never raise 404 here.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenAccessFenvovelObject>("access-fenvovel", ids) : new List<GenAccessFenvovelObject>();
    }

    /// <inheritdoc />
    public async Task<List<ViewGenAccessFenvovelObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenAccessFenvovelObject>("access-fenvovel", ids) : new List<ViewGenAccessFenvovelObject>();
    }

    /// <inheritdoc />
    public async Task<List<ViewGenAccessFenvovelBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenAccessFenvovelBaseObject>("access-fenvovel", ids) : new List<ViewGenAccessFenvovelBaseObject>();
    }
    #endregion

    #region By Code
    /// <summary>
    /// Retrieves a specific Access FENVOVEL by its Code from the database.
    /// </summary>
    public async Task<GenAccessFenvovelObject> GetByCode(string code, bool nullable = false)
    {
        // The code is passed unchecked, so null or empty strings go to the repository as given.
        // Only a null result triggers the 404.
        var result = await _dataBaseRepository.GetByCode<GenAccessFenvovelObject>("access-fenvovel", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenAccessFenvovelObject> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<ViewGenAccessFenvovelObject>("access-fenvovel", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenAccessFenvovelBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<ViewGenAccessFenvovelBaseObject>("access-fenvovel", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }
    #endregion

    #region Get All
    /// <summary>
    /// Retrieves all Access FENVOVEL records optionally filtered by a keyword.
    /// </summary>
    public async Task<List<GenAccessFenvovelObject>> GetAll(string cmmKeyword = null)
    {
        // A null keyword is forwarded as is. No not-found rule applies, so an empty result is
        // returned rather than thrown.
        return await _dataBaseRepository.GetAll<GenAccessFenvovelObject>("access-fenvovel", cmmKeyword);
    }

    /// <inheritdoc />
    public async Task<List<ViewGenAccessFenvovelObject>> GetAllFull(string cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewGenAccessFenvovelObject>("access-fenvovel", cmmKeyword);
    }

    /// <inheritdoc />
    public async Task<List<ViewGenAccessFenvovelBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewGenAccessFenvovelBaseObject>("access-fenvovel", cmmKeyword);
    }
    #endregion

    #endregion
}
