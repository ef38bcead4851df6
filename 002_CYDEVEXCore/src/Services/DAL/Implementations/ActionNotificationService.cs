/*
 * Reads action-notification records through DataBaseRepository, passing the literal key
 * "action-notification" in each of its twelve methods, so a change to that key must be made in all
 * twelve. Each lookup kind comes in three forms, and each form asks the repository for a different
 * object type: the Gen object, the View object through the Full calls, and the View base object
 * through the Base calls. Single-record lookups turn a null result into an ApiException with
 * NotFound unless nullable is true. Set lookups return early on an empty ID list, and keyword
 * lookups pass the keyword through unchanged. All fields are readonly and set in the constructor,
 * so the methods can be called in any order.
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
public class ActionNotificationService : IActionNotificationService
{
     #region member variables
    private readonly ILogger<ActionNotificationService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    #endregion
    #region Configuration
    /// <summary>
    /// DataBase section of the project settings, resolved once when the service is built.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Every dependency is checked for null here, so a missing registration fails when the service
    /// is created.
    /// </summary>
    public ActionNotificationService(ILogger<ActionNotificationService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The ternary yields null for a null options wrapper, and ?? then throws
        // ArgumentNullException; a null DataBase section throws the same way. A null
        // CYDEVEXMicroservices section is not covered and raises NullReferenceException instead.
        _cydevexDataBaseOptions = (projectSettingsOptions != null ? projectSettingsOptions.Value.CYDEVEXMicroservices.DataBase : null) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    #region Read methods

    #region By ID
    /// <summary>
    /// Retrieves a specific Action Notification record by its ID from the database.
    /// </summary>
    /// <param name="id">The identifier of the record to retrieve.</param>
    /// <param name="nullable">If true, suppresses exception if not found.</param>
    /// <returns>The <see cref="GenActionNotificationObject"/> with the specified identifier, or null.</returns>
    public async Task<GenActionNotificationObject> GetById(int id, bool nullable = false)
    {
        // An id of zero or less skips the repository and leaves result null. For example,
        // GetById(0) throws NotFound without a query, while GetById(0, true) returns null.
        var result = id > 0 ? await _dataBaseRepository.GetById<GenActionNotificationObject>("action-notification", id) : null;
        // The throw sits inside ?? so it runs only when result is null and nullable is false; a
        // found record is returned whatever nullable is.
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationObject> GetFullById(int id, bool nullable = false)
    {
        // Same id guard and NotFound rule as GetById, but the repository is asked for the View
        // object.
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenActionNotificationObject>("action-notification", id) : null;
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Same id guard and NotFound rule, requesting the View base object.
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenActionNotificationBaseObject>("action-notification", id) : null;
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }
    #endregion

    #region By List of IDs
    /// <summary>
    /// Retrieves multiple Action Notification records based on a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of identifiers to retrieve.</param>
    /// <returns>A list of <see cref="GenActionNotificationObject"/> records.</returns>
    public async Task<List<GenActionNotificationObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query, and a null list throws
        // NullReferenceException at Count. Ids that match nothing do not raise NotFound here.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenActionNotificationObject>("action-notification", ids) : new List<GenActionNotificationObject>();
    }

    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenActionNotificationObject>("action-notification", ids) : new List<ViewGenActionNotificationObject>();
    }

    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenActionNotificationBaseObject>("action-notification", ids) : new List<ViewGenActionNotificationBaseObject>();
    }
    #endregion

    #region By Code
    /// <summary>
    /// Retrieves a specific Action Notification by its Code from the database.
    /// </summary>
    public async Task<GenActionNotificationObject> GetByCode(string code, bool nullable = false)
    {
        // The code is not checked before the call, so null or empty values reach the repository;
        // only a null result is handled.
        var result = await _dataBaseRepository.GetByCode<GenActionNotificationObject>("action-notification", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationObject> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<ViewGenActionNotificationObject>("action-notification", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <inheritdoc />
    public async Task<ViewGenActionNotificationBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<ViewGenActionNotificationBaseObject>("action-notification", code);
        return result ?? (nullable ? null : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }
    #endregion

    #region Get All
    /// <summary>
    /// Retrieves all Action Notification records optionally filtered by a keyword.
    /// </summary>
    public async Task<List<GenActionNotificationObject>> GetAll(string cmmKeyword = null)
    {
        // The keyword is forwarded as given, including null, so the repository decides what a
        // missing keyword filters.
        return await _dataBaseRepository.GetAll<GenActionNotificationObject>("action-notification", cmmKeyword);
    }

    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationObject>> GetAllFull(string cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewGenActionNotificationObject>("action-notification", cmmKeyword);
    }

    /// <inheritdoc />
    public async Task<List<ViewGenActionNotificationBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewGenActionNotificationBaseObject>("action-notification", cmmKeyword);
    }
    #endregion

    #endregion
}
