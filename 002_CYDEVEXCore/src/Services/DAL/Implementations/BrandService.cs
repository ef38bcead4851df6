/*
 * Answers read-only queries for brand records by calling DataBaseRepository with the fixed key
 * "brand". The requested shape decides the generic type: CatBrandObject for the plain methods,
 * ViewCatBrandObject for Full and ViewCatBrandBaseObject for Base. Lookups of a single record turn
 * a missing result into ApiException with NotFound, unless the caller passes nullable true and
 * accepts null. Set lookups and the GetAll family return the repository's list without any
 * not-found check. No state is shared between calls apart from the injected dependencies.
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
public class BrandService : IBrandService
{
    #region Definitions
    private readonly ILogger<BrandService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Stores the DataBase settings section, taken from the options once in the constructor.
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
    public BrandService(ILogger<BrandService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // Each argument is validated in sequence, so with several nulls only the first one is
        // named in the exception.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper or a null DataBase section gives ArgumentNullException; a
        // null Value or CYDEVEXMicroservices throws NullReferenceException first.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    // CYDEVEX.Core
    #region Get By Ids
    public async Task<CatBrandObject> GetById(int id, bool nullable = false)
    {
        // Any id that is zero or negative skips the repository and yields null. For example,
        // GetById(-1) with nullable false throws NotFound at once, with no query made.
        CatBrandObject? _result = id > 0  ?
            await this._dataBaseRepository.GetById<CatBrandObject>("brand", id)
            : null;

        // A null result is only an error when nullable is false. With true, the method hands back
        // null despite its non-nullable return type.
        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // The ! only suppresses the nullable warning; this line returns null solely in the
        // nullable true case.
        return _result!;
    }

    public async Task<ViewCatBrandObject> GetFullById(int id, bool nullable = false)
    {
        // Applies the same positive-id guard and NotFound rule, but asks the repository for the
        // Full projection.
        ViewCatBrandObject? _result = id > 0 ?
            await this._dataBaseRepository.GetFullById<ViewCatBrandObject>("brand", id)
            : null;

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewCatBrandBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Applies the same guard and rule for the Base projection.
        ViewCatBrandBaseObject? _result = id > 0 ?
            await this._dataBaseRepository.GetBaseById<ViewCatBrandBaseObject>("brand", id)
            : null;

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }


    public async Task<List<CatBrandObject>> GetSetByIds(List<int> ids)
    {
        // A list with no ids short-circuits to a new empty list, and a null list fails with
        // NullReferenceException when Count is read. Non-positive ids inside a non-empty list are
        // sent to the repository as they are.
        List<CatBrandObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetSetByIds<CatBrandObject>("brand", ids)
            : new List<CatBrandObject>();

        return _result;
    }

    public async Task<List<ViewCatBrandObject>> GetFullSetByIds(List<int> ids)
    {
        // Applies the same empty-list shortcut for ViewCatBrandObject.
        List<ViewCatBrandObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetFullSetByIds<ViewCatBrandObject>("brand", ids)
            : new List<ViewCatBrandObject>();

        return _result;
    }

    public async Task<List<ViewCatBrandBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Applies the same empty-list shortcut for ViewCatBrandBaseObject.
        List<ViewCatBrandBaseObject> _result = ids.Count > 0 ?
            await _dataBaseRepository.GetBaseSetByIds<ViewCatBrandBaseObject>("brand", ids)
            : new List<ViewCatBrandBaseObject>();

        return _result;
    }

    #endregion

    #region Get By Code
    public async Task<CatBrandObject> GetByCode(string code, bool nullable = false)
    {
        // The code string is forwarded without any check, so a null or empty code costs a
        // repository call. Only the outcome is tested afterwards.
        CatBrandObject? _result = await this._dataBaseRepository.GetByCode<CatBrandObject>("brand", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewCatBrandObject> GetFullByCode(string code, bool nullable = false)
    {
        // Has the same unchecked code and NotFound rule as GetByCode.
        ViewCatBrandObject? _result = await this._dataBaseRepository.GetFullByCode<ViewCatBrandObject>("brand", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    public async Task<ViewCatBrandBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Has the same unchecked code and NotFound rule, for the Base shape.
        ViewCatBrandBaseObject? _result = await this._dataBaseRepository.GetBaseByCode<ViewCatBrandBaseObject>("brand", code);

        if (_result is null && nullable is false)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _result!;
    }

    #endregion

    #region Get All

    public async Task<List<CatBrandObject>> GetAll(string? cmmKeyword = null)
    {
        // Forwards the optional keyword, null when omitted, straight to the repository and returns
        // whatever list comes back.
        List<CatBrandObject> _result = await _dataBaseRepository.GetAll<CatBrandObject>("brand", cmmKeyword);
        return _result;
    }

    public async Task<List<ViewCatBrandObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Does the same keyword pass-through, with the Full projection.
        List<ViewCatBrandObject> _result = await _dataBaseRepository.GetAllFull<ViewCatBrandObject>("brand", cmmKeyword);
        return _result;
    }

    public async Task<List<ViewCatBrandBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Does the same keyword pass-through, with the Base projection.
        List<ViewCatBrandBaseObject> _result = await _dataBaseRepository.GetAllBase<ViewCatBrandBaseObject>("brand", cmmKeyword);
        return _result;
    }

    #endregion

}
