/*
 * Looks up budget-company records, delegating each query to DataBaseRepository under the
 * hyphenated key "budget-company". GenBudgetCompanyObject, ViewGenBudgetCompanyObject and
 * ViewGenBudgetCompanyBaseObject are the three result shapes, matching the plain, Full and Base
 * method variants. The id and code lookups share one rule: a null result raises ApiException with
 * NotFound when nullable is false and is returned as null when it is true. The id lookups also
 * treat any id below 1 as missing without a query. Set lookups short-circuit on an empty list, and
 * every list method returns the repository's result unchanged.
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
public class BudgetCompanyService : IBudgetCompanyService
{
    #region Definitions
    private readonly ILogger<BudgetCompanyService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Keeps the DataBase part of the project settings, captured once at construction.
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
    public BudgetCompanyService(ILogger<BudgetCompanyService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The guards run top to bottom, so when more than one dependency is null, only the first
        // one is named in the exception.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The null-conditional covers only the options wrapper itself; a null Value or
        // CYDEVEXMicroservices throws NullReferenceException, while a null DataBase section gives
        // ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    // CYDEVEX.Core
    #region Get By Ids
    public async Task<GenBudgetCompanyObject> GetById(int id, bool nullable = false)
    {
        // The positive-id test keeps 0 and negative ids away from the repository. Example:
        // GetById(0, true) returns null and GetById(0) throws NotFound, neither touching the
        // database.
        GenBudgetCompanyObject? _result = id > 0  ?
            await this._dataBaseRepository.GetById<GenBudgetCompanyObject>("budget-company", id)
            : null;

        // Callers that pass nullable true take on the null check themselves, because the return
        // type still reads as non-nullable.
        if (_result is null && nullable is false)
        {
            // Only the NotFound status is sent with the exception, so the failing id is not
            // included.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // The null-forgiving ! has no runtime effect; it lets null through when nullable is true.
        return _result!;
    }

    public async Task<ViewGenBudgetCompanyObject> GetFullById(int id, bool nullable = false)
    {
        // Shares GetById's id guard and NotFound rule, requesting ViewGenBudgetCompanyObject
        // instead.
        ViewGenBudgetCompanyObject? _result = id > 0 ?
            await this._dataBaseRepository.GetFullById<ViewGenBudgetCompanyObject>("budget-company", id)
            : null;

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewGenBudgetCompanyBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Shares the same guard and rule, requesting ViewGenBudgetCompanyBaseObject.
        ViewGenBudgetCompanyBaseObject? _result = id > 0 ?
            await this._dataBaseRepository.GetBaseById<ViewGenBudgetCompanyBaseObject>("budget-company", id)
            : null;

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }


    public async Task<List<GenBudgetCompanyObject>> GetSetByIds(List<int> ids)
    {
        // Count is read before any query, so an empty list returns a new empty list with no
        // database call, and a null list throws NullReferenceException. Ids are passed on without
        // the positive check that the single lookups apply.
        List<GenBudgetCompanyObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetSetByIds<GenBudgetCompanyObject>("budget-company", ids)
            : new List<GenBudgetCompanyObject>();

        return _result;
    }

    public async Task<List<ViewGenBudgetCompanyObject>> GetFullSetByIds(List<int> ids)
    {
        // Uses the same empty-list shortcut for the Full projection.
        List<ViewGenBudgetCompanyObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetFullSetByIds<ViewGenBudgetCompanyObject>("budget-company", ids)
            : new List<ViewGenBudgetCompanyObject>();

        return _result;
    }

    public async Task<List<ViewGenBudgetCompanyBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Uses the same empty-list shortcut for the Base projection.
        List<ViewGenBudgetCompanyBaseObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetBaseSetByIds<ViewGenBudgetCompanyBaseObject>("budget-company", ids)
            : new List<ViewGenBudgetCompanyBaseObject>();

        return _result;
    }

    #endregion

    #region Get By Code
    public async Task<GenBudgetCompanyObject> GetByCode(string code, bool nullable = false)
    {
        // There is no guard on code, so null, empty and unknown codes all reach the repository.
        // The nullable flag then decides between returning null and throwing NotFound.
        GenBudgetCompanyObject? _result = await this._dataBaseRepository.GetByCode<GenBudgetCompanyObject>("budget-company", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewGenBudgetCompanyObject> GetFullByCode(string code, bool nullable = false)
    {
        // Has the same unchecked code and not-found handling as GetByCode.
        ViewGenBudgetCompanyObject? _result = await this._dataBaseRepository.GetFullByCode<ViewGenBudgetCompanyObject>("budget-company", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewGenBudgetCompanyBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Has the same handling, for the Base projection.
        ViewGenBudgetCompanyBaseObject? _result = await this._dataBaseRepository.GetBaseByCode<ViewGenBudgetCompanyBaseObject>("budget-company", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    #endregion

    #region Get All

    public async Task<List<GenBudgetCompanyObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword, null unless given, goes to the repository untouched. No not-found check
        // applies, so an empty list is a normal result.
        List<GenBudgetCompanyObject> _result = await _dataBaseRepository.GetAll<GenBudgetCompanyObject>("budget-company", cmmKeyword);
        return _result;
    }

    public async Task<List<ViewGenBudgetCompanyObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Passes the keyword through in the same way for the Full projection.
        List<ViewGenBudgetCompanyObject> _result = await _dataBaseRepository.GetAllFull<ViewGenBudgetCompanyObject>("budget-company", cmmKeyword);
        return _result;
    }

    public async Task<List<ViewGenBudgetCompanyBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Passes the keyword through in the same way for the Base projection.
        List<ViewGenBudgetCompanyBaseObject> _result = await _dataBaseRepository.GetAllBase<ViewGenBudgetCompanyBaseObject>("budget-company", cmmKeyword);
        return _result;
    }

    #endregion

}
