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
/// Read-only service for tasks. Every lookup goes through the shared repository with the resource
/// key "task", and the single-record reads (by number or code) turn a missing record into a
/// NotFound ApiException unless nullable is true.
/// </summary>
public class TaskService : ITaskService
{
    #region Injections variables

    /// <summary>
    /// The logger, mapper and options are stored and null-checked here, but no method in this class
    /// reads them.
    /// </summary>
    private readonly ILogger<TaskService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    #endregion

    #region Public constructors

    /// <summary>
    /// All four dependencies are required. A null argument throws ArgumentNullException right away,
    /// so a misconfigured container fails when the service is built, not on the first request.
    /// </summary>
    public TaskService
    (
        ILogger<TaskService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository =
            dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null options wrapper ends up in the ArgumentNullException. If Value,
        // CYDEVEXMicroservices or DataBase is null instead, the result is a NullReferenceException
        // or the same ArgumentNullException, depending on which link is null.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                                throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region GET BY ID

    /// <summary>
    /// Get Task By ID
    /// </summary>
    /// <remarks>Get Task By ID</remarks>
    /// <param name="id">ID Task</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return Task object</returns>
    /// <response code="200">Task object</response>
    public async Task<DocTaskObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository and are treated as missing. So
        // GetById(0) throws NotFound, and GetById(0, true) returns null.
        DocTaskObject task = id > 0 ? await _dataBaseRepository.GetById<DocTaskObject>("task", id) : default;
        if (task == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return task;
    }

    
    /// <summary>
    /// Get FULL Task By ID
    /// </summary>
    /// <remarks>Get FULL Task By ID</remarks>
    /// <param name="id">ID Task</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return FULL Task object</returns>
    /// <response code="200">FULL Task object</response>
    public async Task<ViewDocTaskObject> GetFullById(int id, bool nullable = false)
    {
        // Uses the same rule as GetById: a non-positive id skips the query and counts as not
        // found.
        ViewDocTaskObject task = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocTaskObject>("task", id) : default;
        if (task == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return task;
    }

    /// <summary>
    /// Get Base Task By ID
    /// </summary>
    /// <remarks>Get Base Task By ID</remarks>
    /// <param name="id">ID Task</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return base Task object</returns>
    /// <response code="200">Base Task object</response>
    public async Task<ViewDocTaskBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Uses the same rule as GetById: a non-positive id skips the query and counts as not
        // found.
        ViewDocTaskBaseObject task = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocTaskBaseObject>("task", id) : default;
        if (task == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return task;
    }

    #endregion
    #region GET BY IDS

    /// <summary>
    /// Get Task Set By IDs
    /// </summary>
    /// <remarks>Get Task Set By IDs</remarks>
    /// <param name="ids">IDs Task</param>
    /// <returns>return set Task objects</returns>
    /// <response code="200">Set Task objects</response>
    public async Task<List<DocTaskObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query. A null list throws
        // NullReferenceException on Count. Ids with no match get no error, so the result can be
        // shorter than the input.
        List<DocTaskObject> tasks = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocTaskObject>("task", ids) : new List<DocTaskObject>();
        return tasks;
    }
    
    /// <summary>
    /// Get FULL Task Set By IDs
    /// </summary>
    /// <remarks>Get FULL Task Set By IDs</remarks>
    /// <param name="ids">IDs Task</param>
    /// <returns>return set FULL Task objects</returns>
    /// <response code="200">Set FULL Task objects</response>
    public async Task<List<ViewDocTaskObject>> GetFullSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty list, and missing ids are not reported.
        List<ViewDocTaskObject> tasks = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocTaskObject>("task", ids)
            : new List<ViewDocTaskObject>();
        return tasks;
    }
    
    /// <summary>
    /// Get Base Task Set By IDs
    /// </summary>
    /// <remarks>Get Base Task Set By IDs</remarks>
    /// <param name="ids">IDs Task</param>
    /// <returns>return set Base Task objects</returns>
    /// <response code="200">Set Base Task objects</response>
    public async Task<List<ViewDocTaskBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty list, and missing ids are not reported.
        List<ViewDocTaskBaseObject> tasks = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocTaskBaseObject>("task", ids)
            : new List<ViewDocTaskBaseObject>();
        return tasks;
    }

    #endregion
    #region GET BY CODE

    /// <summary>
    /// Get Task By Code
    /// </summary>
    /// <remarks>Get Task By Code</remarks>
    /// <param name="code">CODE Task</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return Task object</returns>
    /// <response code="200">Task object</response>
    public async Task<DocTaskObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, a code is passed to the repository unchecked, even when it is
        // null or empty. Only a null result is turned into NotFound.
        DocTaskObject task = await _dataBaseRepository.GetByCode<DocTaskObject>("task", code);
        if (task == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return task;
    }
    
    /// <summary>
    /// Get FULL Task By Code
    /// </summary>
    /// <remarks>Get FULL Task By Code</remarks>
    /// <param name="code">CODE Task</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return FULL Task object</returns>
    /// <response code="200">FULL Task object</response>
    public async Task<ViewDocTaskObject> GetFullByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked, and a null result becomes NotFound unless
        // nullable is true.
        ViewDocTaskObject task = await _dataBaseRepository.GetFullByCode<ViewDocTaskObject>("task", code);
        if (task == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return task;
    }

    /// <summary>
    /// Get Base Task By Code
    /// </summary>
    /// <remarks>Get Base Task By Code</remarks>
    /// <param name="code">CODE Task</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return base Task object</returns>
    /// <response code="200">Base Task object</response>
    public async Task<ViewDocTaskBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked, and a null result becomes NotFound unless
        // nullable is true.
        ViewDocTaskBaseObject task = await _dataBaseRepository.GetBaseByCode<ViewDocTaskBaseObject>("task", code);
        if (task == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return task;
    }

    #endregion
    #region ALL

    /// <summary>
    /// Get Task List
    /// </summary>
    /// <remarks>Get Task List</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list Task objects</returns>
    /// <response code="200">List Task objects</response>
    public async Task<List<DocTaskObject>> GetAll(string cmmKeyword = null)
    {
        // A null keyword is passed as is, and the repository decides how it filters. An empty
        // result is returned as is and never becomes NotFound.
        List<DocTaskObject> result = await _dataBaseRepository.GetAll<DocTaskObject>("task", cmmKeyword);
        return result;
    }
    
    
    /// <summary>
    /// Get Task List FULL
    /// </summary>
    /// <remarks>Get Task List FULL</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list FULL Task objects</returns>
    /// <response code="200">List FULL Task objects</response>
    public async Task<List<ViewDocTaskObject>> GetAllFull(string cmmKeyword = null)
    {
        List<ViewDocTaskObject> result = await _dataBaseRepository.GetAllFull<ViewDocTaskObject>("task", cmmKeyword);
        return result;
    }

    /// <summary>
    /// Get Task List Base
    /// </summary>
    /// <remarks>Get Task List Base</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list Base Task objects</returns>
    /// <response code="200">List Base Task objects</response>
    public async Task<List<ViewDocTaskBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        List<ViewDocTaskBaseObject> result = await _dataBaseRepository.GetAllBase<ViewDocTaskBaseObject>("task", cmmKeyword);
        return result;
    }

    #endregion
}
