/*
 * Reads activity-predecessor records through DataBaseRepository, and each of its twelve methods
 * passes the literal key "activity-predecessor". Each lookup by id, id list, code or keyword has
 * three forms that request different types from the repository: the Pro object, its View object
 * through the Full calls, and its View base object through the Base calls. When a single lookup
 * finds nothing, it throws an ApiException with NotFound, or returns null if the caller passes
 * nullable as true. Empty id lists return an empty list without a query. The configuration is
 * resolved once in the constructor, and the fields never change after that.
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
public class ActivityPredecessorService : IActivityPredecessorService
{
     #region member variables
    private readonly ILogger<ActivityPredecessorService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    #endregion
    #region Configuration
    /// <summary>
    /// Holds the DataBase section taken from ProjectSettings.CYDEVEXMicroservices during
    /// construction.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Each argument is null-checked with ?? throw, so the instance cannot exist with a null
    /// logger, mapper or repository.
    /// </summary>
    public ActivityPredecessorService(ILogger<ActivityPredecessorService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null wrapper or a null DataBase section both end in ArgumentNullException naming
        // projectSettingsOptions. Value.CYDEVEXMicroservices is dereferenced without a check, so a
        // null section there throws NullReferenceException.
        _cydevexDataBaseOptions = (projectSettingsOptions != null ? projectSettingsOptions.Value.CYDEVEXMicroservices.DataBase : null) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    #region Read methods

    #region By ID
    /// <summary>
    /// Retrieves a specific Activity Predecessor record by its ID from the database.
    /// </summary>
    /// <param name="id">The identifier of the record to retrieve.</param>
    /// <param name="nullable">If true, suppresses exception if not found.</param>
    /// <returns>The <see cref="ProActivityPredecessorObject"/> with the specified identifier, or null.</returns>
    public async Task<ProActivityPredecessorObject> GetById(int id, bool nullable = false)
    {
        // Only positive ids are sent to the repository. For example, id -3 gives a null result,
        // which leads to NotFound, or to null when nullable is true.
        var result = id > 0 ? await _dataBaseRepository.GetById<ProActivityPredecessorObject>("activity-predecessor", id) : null;
        // A non-null result is returned directly; only null combined with nullable false reaches
        // the throw.
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewProActivityPredecessorObject> GetFullById(int id, bool nullable = false)
    {
        // Applies the same positive-id rule, but fetches the View object through GetFullById.
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewProActivityPredecessorObject>("activity-predecessor", id) : null;
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewProActivityPredecessorBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Applies the same positive-id rule, fetching the View base object through GetBaseById.
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProActivityPredecessorBaseObject>("activity-predecessor", id) : null;
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }
    #endregion

    #region By List of IDs
    /// <summary>
    /// Retrieves multiple Activity Predecessor records based on a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of identifiers to retrieve.</param>
    /// <returns>A list of <see cref="ProActivityPredecessorObject"/> records.</returns>
    public async Task<List<ProActivityPredecessorObject>> GetSetByIds(List<int> ids)
    {
        // Count is read directly, so a null list throws NullReferenceException, while an empty one
        // returns a fresh empty list with no repository call. Missing ids are not reported as
        // NotFound.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProActivityPredecessorObject>("activity-predecessor", ids) : new List<ProActivityPredecessorObject>();
    }

    /// <inheritdoc />
    public async Task<List<ViewProActivityPredecessorObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list shortcut, requesting the View objects.
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProActivityPredecessorObject>("activity-predecessor", ids) : new List<ViewProActivityPredecessorObject>();
    }

    /// <inheritdoc />
    public async Task<List<ViewProActivityPredecessorBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProActivityPredecessorBaseObject>("activity-predecessor", ids) : new List<ViewProActivityPredecessorBaseObject>();
    }
    #endregion

    #region By Code
    /// <summary>
    /// Retrieves a specific Activity Predecessor by its Code from the database.
    /// </summary>
    public async Task<ProActivityPredecessorObject> GetByCode(string code, bool nullable = false)
    {
        // No guard on code, unlike the id methods, so null or blank codes are still queried and
        // then handled by the null-result rule.
        var result = await _dataBaseRepository.GetByCode<ProActivityPredecessorObject>("activity-predecessor", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewProActivityPredecessorObject> GetFullByCode(string code, bool nullable = false)
    {
        // Same unguarded code lookup and NotFound rule, requesting the View object.
        var result = await _dataBaseRepository.GetFullByCode<ViewProActivityPredecessorObject>("activity-predecessor", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewProActivityPredecessorBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<ViewProActivityPredecessorBaseObject>("activity-predecessor", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }
    #endregion

    #region Get All
    /// <summary>
    /// Retrieves all Activity Predecessor records optionally filtered by a keyword.
    /// </summary>
    public async Task<List<ProActivityPredecessorObject>> GetAll(string cmmKeyword = null)
    {
        // cmmKeyword defaults to null and is passed unchanged, so any filtering is done by the
        // repository.
        return await _dataBaseRepository.GetAll<ProActivityPredecessorObject>("activity-predecessor", cmmKeyword);
    }

    /// <inheritdoc />
    public async Task<List<ViewProActivityPredecessorObject>> GetAllFull(string cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewProActivityPredecessorObject>("activity-predecessor", cmmKeyword);
    }

    /// <inheritdoc />
    public async Task<List<ViewProActivityPredecessorBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Same keyword pass-through, returning the View base objects.
        return await _dataBaseRepository.GetAllBase<ViewProActivityPredecessorBaseObject>("activity-predecessor", cmmKeyword);
    }
    #endregion

    #endregion
}
