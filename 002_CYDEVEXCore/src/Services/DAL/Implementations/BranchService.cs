/*
 * Provides read-only lookups of branch records by sending every query to DataBaseRepository under
 * the fixed key "branch". Each query returns one of three shapes: TerBranchObject for the plain
 * methods, ViewTerBranchObject for the Full variants and ViewTerBranchBaseObject for the Base
 * variants. Single-record lookups by id or code either return null or throw ApiException with
 * NotFound, depending on the nullable flag. Set and list lookups return lists and make no
 * not-found check. The class keeps no state beyond its constructor-injected dependencies, so its
 * methods can be called in any order.
 */
using AutoMapper;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;


namespace CYDEVEX.Core.Services.DAL.Implementations;
public class BranchService : IBranchService
{
    #region Definitions
    private readonly ILogger<BranchService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Holds the DataBase section of the project settings, read once when the service is
    /// constructed.
    /// </summary>
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;
    #endregion

    /// <param name="mapper">
    /// Custom mapping methods 
    /// </param>
    /// <param name="dataBaseRepository">
    /// CRUD Base methods
    /// </param>
    /// <param name="projectSettingsOptions">
    /// Get values from appsettings.json
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Send to API Management Error (500)
    /// </exception>
    public BranchService(ILogger<BranchService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The dependencies are checked in order, so the first null one decides which parameter
        // name the ArgumentNullException reports.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The null-conditional guards only against a missing options wrapper; a null Value or
        // CYDEVEXMicroservices still throws NullReferenceException, and only a null DataBase
        // section yields ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    // CYDEVEX.Core
    #region Get By Ids
    public async Task<TerBranchObject> GetById(int id, bool nullable = false)
    {
        // Ids of 0 or below never reach the repository and are treated as not found. For example,
        // GetById(0) throws NotFound without a query, and GetById(-3, true) returns null.
        TerBranchObject? _result = id > 0  ?
            await this._dataBaseRepository.GetById<TerBranchObject>("branch", id)
            : null;

        // With nullable true a missing record comes back as null even though the declared return
        // type is non-nullable, so callers passing true must test for null.
        if (_result is null && nullable is false)
        {
            // The exception carries only the NotFound status code, not the id that was looked up.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // The null-forgiving operator only silences the compiler; null gets here only when
        // nullable is true.
        return _result!;
    }

    public async Task<ViewTerBranchObject> GetFullById(int id, bool nullable = false)
    {
        // Uses the same id guard and not-found rule as GetById, but the repository fills a
        // ViewTerBranchObject.
        ViewTerBranchObject? _result = id > 0 ?
            await this._dataBaseRepository.GetFullById<ViewTerBranchObject>("branch", id)
            : null;

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewTerBranchBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Uses the same guard and rule again, with ViewTerBranchBaseObject as the result type.
        ViewTerBranchBaseObject? _result = id > 0 ?
            await this._dataBaseRepository.GetBaseById<ViewTerBranchBaseObject>("branch", id)
            : null;

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }


    public async Task<List<TerBranchObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list without a query, and a null list throws
        // NullReferenceException on Count. Unlike the single lookups, ids of 0 or below are not
        // filtered out here, and no NotFound is raised.
        List<TerBranchObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetSetByIds<TerBranchObject>("branch", ids)
            : new List<TerBranchObject>();

        return _result;
    }

    public async Task<List<ViewTerBranchObject>> GetFullSetByIds(List<int> ids)
    {
        // Uses the same empty-list shortcut as GetSetByIds, with the Full projection.
        List<ViewTerBranchObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetFullSetByIds<ViewTerBranchObject>("branch", ids)
            : new List<ViewTerBranchObject>();

        return _result;
    }

    public async Task<List<ViewTerBranchBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Uses the same empty-list shortcut, with the Base projection.
        List<ViewTerBranchBaseObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetBaseSetByIds<ViewTerBranchBaseObject>("branch", ids)
            : new List<ViewTerBranchBaseObject>();

        return _result;
    }

    #endregion

    #region Get By Code
    public async Task<TerBranchObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, code is not checked at all: null, empty or unknown codes all go
        // to the repository. A null result becomes NotFound unless nullable is true.
        TerBranchObject? _result = await this._dataBaseRepository.GetByCode<TerBranchObject>("branch", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewTerBranchObject> GetFullByCode(string code, bool nullable = false)
    {
        // Follows the same code rule as GetByCode, returning ViewTerBranchObject.
        ViewTerBranchObject? _result = await this._dataBaseRepository.GetFullByCode<ViewTerBranchObject>("branch", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewTerBranchBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Follows the same code rule, returning ViewTerBranchBaseObject.
        ViewTerBranchBaseObject? _result = await this._dataBaseRepository.GetBaseByCode<ViewTerBranchBaseObject>("branch", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    #endregion

    #region Get All

    public async Task<List<TerBranchObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword defaults to null and is passed to the repository unchanged. This layer adds
        // no filtering and no not-found check, so an empty result is returned as it is.
        List<TerBranchObject> _result = await _dataBaseRepository.GetAll<TerBranchObject>("branch", cmmKeyword);
        return _result;
    }

    public async Task<List<ViewTerBranchObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Passes the keyword through in the same way for the Full projection.
        List<ViewTerBranchObject> _result = await _dataBaseRepository.GetAllFull<ViewTerBranchObject>("branch", cmmKeyword);
        return _result;
    }

    public async Task<List<ViewTerBranchBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Passes the keyword through in the same way for the Base projection.
        List<ViewTerBranchBaseObject> _result = await _dataBaseRepository.GetAllBase<ViewTerBranchBaseObject>("branch", cmmKeyword);
        return _result;
    }

    #endregion

}
