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
/// Read-only service for taxes under the resource key "tax". The single-record reads throw NotFound
/// on a missing record unless nullable is true.
/// </summary>
public class TaxService : ITaxService
{
    #region Injections variables

    /// <summary>
    /// The logger, mapper and options are stored and null-checked here, but no method in this class
    /// reads them.
    /// </summary>
    private readonly ILogger<TaxService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    #endregion

    #region Public constructors

    /// <summary>
    /// Every dependency is required. A null argument throws ArgumentNullException when the service
    /// is built.
    /// </summary>
    public TaxService
    (
        ILogger<TaxService> logger,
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
    /// Get Tax By ID
    /// </summary>
    /// <remarks>Get Tax By ID</remarks>
    /// <param name="id">ID Tax</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return Tax object</returns>
    /// <response code="200">Tax object</response>
    public async Task<GenTaxObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository. With nullable false they throw
        // NotFound; with nullable true they return null.
        GenTaxObject tax = id > 0 ? await _dataBaseRepository.GetById<GenTaxObject>("tax", id) : default;
        if (tax == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return tax;
    }

    
    /// <summary>
    /// Get FULL Tax By ID
    /// </summary>
    /// <remarks>Get FULL Tax By ID</remarks>
    /// <param name="id">ID Tax</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return FULL Tax object</returns>
    /// <response code="200">FULL Tax object</response>
    public async Task<ViewGenTaxObject> GetFullById(int id, bool nullable = false)
    {
        // A non-positive id skips the query and is handled as a missing record.
        ViewGenTaxObject tax = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenTaxObject>("tax", id) : default;
        if (tax == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return tax;
    }

    /// <summary>
    /// Get Base Tax By ID
    /// </summary>
    /// <remarks>Get Base Tax By ID</remarks>
    /// <param name="id">ID Tax</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return base Tax object</returns>
    /// <response code="200">Base Tax object</response>
    public async Task<ViewGenTaxBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // A non-positive id skips the query and is handled as a missing record.
        ViewGenTaxBaseObject tax = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenTaxBaseObject>("tax", id) : default;
        if (tax == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return tax;
    }

    #endregion
    #region GET BY IDS

    /// <summary>
    /// Get Tax Set By IDs
    /// </summary>
    /// <remarks>Get Tax Set By IDs</remarks>
    /// <param name="ids">IDs Tax</param>
    /// <returns>return set Tax objects</returns>
    /// <response code="200">Set Tax objects</response>
    public async Task<List<GenTaxObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns an empty list without a query, and a null list throws on Count.
        // Unmatched ids are simply absent from the result.
        List<GenTaxObject> taxes = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenTaxObject>("tax", ids) : new List<GenTaxObject>();
        return taxes;
    }
    
    /// <summary>
    /// Get FULL Tax Set By IDs
    /// </summary>
    /// <remarks>Get FULL Tax Set By IDs</remarks>
    /// <param name="ids">IDs Tax</param>
    /// <returns>return set FULL Tax objects</returns>
    /// <response code="200">Set FULL Tax objects</response>
    public async Task<List<ViewGenTaxObject>> GetFullSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty list, and missing ids raise no error.
        List<ViewGenTaxObject> taxes = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewGenTaxObject>("tax", ids)
            : new List<ViewGenTaxObject>();
        return taxes;
    }
    
    /// <summary>
    /// Get Base Tax Set By IDs
    /// </summary>
    /// <remarks>Get Base Tax Set By IDs</remarks>
    /// <param name="ids">IDs Tax</param>
    /// <returns>return set Base Tax objects</returns>
    /// <response code="200">Set Base Tax objects</response>
    public async Task<List<ViewGenTaxBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty list, and missing ids raise no error.
        List<ViewGenTaxBaseObject> taxes = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewGenTaxBaseObject>("tax", ids)
            : new List<ViewGenTaxBaseObject>();
        return taxes;
    }

    #endregion
    #region GET BY CODE

    /// <summary>
    /// Get Tax By Code
    /// </summary>
    /// <remarks>Get Tax By Code</remarks>
    /// <param name="code">CODE Tax</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return Tax object</returns>
    /// <response code="200">Tax object</response>
    public async Task<GenTaxObject> GetByCode(string code, bool nullable = false)
    {
        // The code is not validated here; null or empty values go straight to the repository. Only
        // a null result raises NotFound.
        GenTaxObject tax = await _dataBaseRepository.GetByCode<GenTaxObject>("tax", code);
        if (tax == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return tax;
    }
    
    /// <summary>
    /// Get FULL Tax By Code
    /// </summary>
    /// <remarks>Get FULL Tax By Code</remarks>
    /// <param name="code">CODE Tax</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return FULL Tax object</returns>
    /// <response code="200">FULL Tax object</response>
    public async Task<ViewGenTaxObject> GetFullByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked, and a null result becomes NotFound unless
        // nullable is true.
        ViewGenTaxObject tax = await _dataBaseRepository.GetFullByCode<ViewGenTaxObject>("tax", code);
        if (tax == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return tax;
    }

    /// <summary>
    /// Get Base Tax By Code
    /// </summary>
    /// <remarks>Get Base Tax By Code</remarks>
    /// <param name="code">CODE Tax</param>
    /// <param name="nullable">Boolean if this response should be nullable</param>
    /// <returns>return base Tax object</returns>
    /// <response code="200">Base Tax object</response>
    public async Task<ViewGenTaxBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked, and a null result becomes NotFound unless
        // nullable is true.
        ViewGenTaxBaseObject tax = await _dataBaseRepository.GetBaseByCode<ViewGenTaxBaseObject>("tax", code);
        if (tax == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return tax;
    }

    #endregion
    #region ALL

    /// <summary>
    /// Get Tax List
    /// </summary>
    /// <remarks>Get Tax List</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list Tax objects</returns>
    /// <response code="200">List Tax objects</response>
    public async Task<List<GenTaxObject>> GetAll(string cmmKeyword = null)
    {
        // The keyword may be null and is passed through unchanged. An empty list is a valid
        // answer, not NotFound.
        List<GenTaxObject> result = await _dataBaseRepository.GetAll<GenTaxObject>("tax", cmmKeyword);
        return result;
    }
    
    
    /// <summary>
    /// Get Tax List FULL
    /// </summary>
    /// <remarks>Get Tax List FULL</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list FULL Tax objects</returns>
    /// <response code="200">List FULL Tax objects</response>
    public async Task<List<ViewGenTaxObject>> GetAllFull(string cmmKeyword = null)
    {
        List<ViewGenTaxObject> result = await _dataBaseRepository.GetAllFull<ViewGenTaxObject>("tax", cmmKeyword);
        return result;
    }

    /// <summary>
    /// Get Tax List Base
    /// </summary>
    /// <remarks>Get Tax List Base</remarks>
    /// <param name="cmmKeyword">CMM_KEYWORD For search keyword properties in request</param>
    /// <returns>return list Base Tax objects</returns>
    /// <response code="200">List Base Tax objects</response>
    public async Task<List<ViewGenTaxBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        List<ViewGenTaxBaseObject> result = await _dataBaseRepository.GetAllBase<ViewGenTaxBaseObject>("tax", cmmKeyword);
        return result;
    }

    #endregion
}
