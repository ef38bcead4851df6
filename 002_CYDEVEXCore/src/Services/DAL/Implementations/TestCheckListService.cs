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
/// Read-only service for test checklists. Note that the resource key is the hyphenated
/// "test-check-list", not the class name. The single-record reads throw NotFound on a missing
/// record unless nullable is true.
/// </summary>
public class TestCheckListService : ITestCheckListService
{
    #region Injections variables

    /// <summary>
    /// The logger, mapper and options are stored and null-checked here, but no method in this class
    /// reads them.
    /// </summary>
    private readonly ILogger<TestCheckListService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    #endregion

    #region Public constructors

    /// <summary>
    /// Every dependency is required. A null argument throws ArgumentNullException when the service
    /// is built.
    /// </summary>
    public TestCheckListService
    (
        ILogger<TestCheckListService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository =
            dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper is guaranteed to raise ArgumentNullException. A null inner
        // section can surface as a NullReferenceException instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                                throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region GET BY ID

    /// <summary>
    /// Get Cat-Test-CheckList By ID
    /// </summary>
    /// <remarks>Get Cat-Test-CheckList By ID</remarks>
    /// <param name="id">ID Cat-Test-CheckList</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return Cat-Test-CheckList object</returns>
    /// <response code="200">Cat-Test-CheckList object</response>
    public async Task<CatTestCheckListObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository and count as missing. For example, id -1
        // throws NotFound, or returns null when nullable is true.
        CatTestCheckListObject testCheckList = id > 0 ? await _dataBaseRepository.GetById<CatTestCheckListObject>("test-check-list", id) : default;
        if (testCheckList == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return testCheckList;
    }

    
    /// <summary>
    /// Get FULL Cat-Test-CheckList By ID
    /// </summary>
    /// <remarks>Get FULL Cat-Test-CheckList By ID</remarks>
    /// <param name="id">ID Cat-Test-CheckList</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return FULL Cat-Test-CheckList object</returns>
    /// <response code="200">FULL Cat-Test-CheckList object</response>
    public async Task<ViewCatTestCheckListObject> GetFullById(int id, bool nullable = false)
    {
        // A non-positive id skips the query and is handled as a missing record.
        ViewCatTestCheckListObject testCheckList = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatTestCheckListObject>("test-check-list", id) : default;
        if (testCheckList == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return testCheckList;
    }

    /// <summary>
    /// Get Base Cat-Test-CheckList By ID
    /// </summary>
    /// <remarks>Get Base Cat-Test-CheckList By ID</remarks>
    /// <param name="id">ID Cat-Test-CheckList</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return base Cat-Test-CheckList object</returns>
    /// <response code="200">Base Cat-Test-CheckList object</response>
    public async Task<ViewCatTestCheckListBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // A non-positive id skips the query and is handled as a missing record.
        ViewCatTestCheckListBaseObject testCheckList = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatTestCheckListBaseObject>("test-check-list", id) : default;
        if (testCheckList == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return testCheckList;
    }

    #endregion
    #region GET BY IDS

    /// <summary>
    /// Get Cat-Test-CheckList Set By IDs
    /// </summary>
    /// <remarks>Get Cat-Test-CheckList Set By IDs</remarks>
    /// <param name="ids">IDs Cat-Test-CheckList</param>
    /// <returns>return set Cat-Test-CheckList objects</returns>
    /// <response code="200">Set Cat-Test-CheckList objects</response>
    public async Task<List<CatTestCheckListObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query, and a null list throws on Count.
        // Ids that match nothing are left out silently, so three ids may return two records.
        List<CatTestCheckListObject> testCheckLists = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatTestCheckListObject>("test-check-list", ids) : new List<CatTestCheckListObject>();
        return testCheckLists;
    }
    
    /// <summary>
    /// Get FULL Cat-Test-CheckList Set By IDs
    /// </summary>
    /// <remarks>Get FULL Cat-Test-CheckList Set By IDs</remarks>
    /// <param name="ids">IDs Cat-Test-CheckList</param>
    /// <returns>return set FULL Cat-Test-CheckList objects</returns>
    /// <response code="200">Set FULL Cat-Test-CheckList objects</response>
    public async Task<List<ViewCatTestCheckListObject>> GetFullSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty list, and missing ids raise no error.
        List<ViewCatTestCheckListObject> testCheckLists = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewCatTestCheckListObject>("test-check-list", ids)
            : new List<ViewCatTestCheckListObject>();
        return testCheckLists;
    }
    
    /// <summary>
    /// Get Base Cat-Test-CheckList Set By IDs
    /// </summary>
    /// <remarks>Get Base Cat-Test-CheckList Set By IDs</remarks>
    /// <param name="ids">IDs Cat-Test-CheckList</param>
    /// <returns>return set Base Cat-Test-CheckList objects</returns>
    /// <response code="200">Set Base Cat-Test-CheckList objects</response>
    public async Task<List<ViewCatTestCheckListBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty list, and missing ids raise no error.
        List<ViewCatTestCheckListBaseObject> testCheckLists = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewCatTestCheckListBaseObject>("test-check-list", ids)
            : new List<ViewCatTestCheckListBaseObject>();
        return testCheckLists;
    }

    #endregion
    #region GET BY CODE

    /// <summary>
    /// Get Cat-Test-CheckList By Code
    /// </summary>
    /// <remarks>Get Cat-Test-CheckList By Code</remarks>
    /// <param name="code">CODE Cat-Test-CheckList</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return Cat-Test-CheckList object</returns>
    /// <response code="200">Cat-Test-CheckList object</response>
    public async Task<CatTestCheckListObject> GetByCode(string code, bool nullable = false)
    {
        // The code is sent to the repository as given, including null or empty. Only a null result
        // is turned into NotFound.
        CatTestCheckListObject testCheckList = await _dataBaseRepository.GetByCode<CatTestCheckListObject>("test-check-list", code);
        if (testCheckList == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return testCheckList;
    }
    
    /// <summary>
    /// Get FULL Cat-Test-CheckList By Code
    /// </summary>
    /// <remarks>Get FULL Cat-Test-CheckList By Code</remarks>
    /// <param name="code">CODE Cat-Test-CheckList</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return FULL Cat-Test-CheckList object</returns>
    /// <response code="200">FULL Cat-Test-CheckList object</response>
    public async Task<ViewCatTestCheckListObject> GetFullByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked, and a null result becomes NotFound unless
        // nullable is true.
        ViewCatTestCheckListObject testCheckList = await _dataBaseRepository.GetFullByCode<ViewCatTestCheckListObject>("test-check-list", code);
        if (testCheckList == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return testCheckList;
    }

    /// <summary>
    /// Get Base Cat-Test-CheckList By Code
    /// </summary>
    /// <remarks>Get Base Cat-Test-CheckList By Code</remarks>
    /// <param name="code">CODE Cat-Test-CheckList</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return base Cat-Test-CheckList object</returns>
    /// <response code="200">Base Cat-Test-CheckList object</response>
    public async Task<ViewCatTestCheckListBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked, and a null result becomes NotFound unless
        // nullable is true.
        ViewCatTestCheckListBaseObject testCheckList = await _dataBaseRepository.GetBaseByCode<ViewCatTestCheckListBaseObject>("test-check-list", code);
        if (testCheckList == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return testCheckList;
    }

    #endregion
    #region ALL

    /// <summary>
    /// Get Cat-Test-CheckList List
    /// </summary>
    /// <remarks>Get Cat-Test-CheckList List</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list Cat-Test-CheckList objects</returns>
    /// <response code="200">List Cat-Test-CheckList objects</response>
    public async Task<List<CatTestCheckListObject>> GetAll(string cmmKeyword = null)
    {
        // A null keyword is passed through unchanged. An empty result is returned as an empty
        // list, never NotFound.
        List<CatTestCheckListObject> result = await _dataBaseRepository.GetAll<CatTestCheckListObject>("test-check-list", cmmKeyword);
        return result;
    }
    
    
    /// <summary>
    /// Get Cat-Test-CheckList List FULL
    /// </summary>
    /// <remarks>Get Cat-Test-CheckList List FULL</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list FULL Cat-Test-CheckList objects</returns>
    /// <response code="200">List FULL Cat-Test-CheckList objects</response>
    public async Task<List<ViewCatTestCheckListObject>> GetAllFull(string cmmKeyword = null)
    {
        // The full view follows the same keyword rule; an empty result is not an error.
        List<ViewCatTestCheckListObject> result = await _dataBaseRepository.GetAllFull<ViewCatTestCheckListObject>("test-check-list", cmmKeyword);
        return result;
    }

    /// <summary>
    /// Get Cat-Test-CheckList List Base
    /// </summary>
    /// <remarks>Get Cat-Test-CheckList List Base</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list Base Cat-Test-CheckList objects</returns>
    /// <response code="200">List Base Cat-Test-CheckList objects</response>
    public async Task<List<ViewCatTestCheckListBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // The base view follows the same keyword rule; an empty result is not an error.
        List<ViewCatTestCheckListBaseObject> result = await _dataBaseRepository.GetAllBase<ViewCatTestCheckListBaseObject>("test-check-list", cmmKeyword);
        return result;
    }

    #endregion
}
