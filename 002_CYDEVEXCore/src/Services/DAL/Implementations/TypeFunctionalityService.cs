/*
 * Serves read-only queries for type-functionality records, each a direct call into
 * DataBaseRepository with the fixed key "type-functionality". Every query has a plain form
 * returning GuiTypeFunctionalityObject, a Full form returning ViewGuiTypeFunctionalityObject and a
 * Base form returning ViewGuiTypeFunctionalityBaseObject. Id and code lookups share one rule: a
 * null result raises ApiException with NotFound unless nullable is true. Id-set and keyword
 * queries pass their results through as lists. The instance holds only its injected dependencies,
 * so calls need no particular order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class TypeFunctionalityService : CYDEVEX.Core.Services.DAL.Interfaces.ITypeFunctionalityService
{
    #region Constructores ...
    private readonly ILogger<TypeFunctionalityService> _logger;
    /// <summary>
    /// Being protected, the mapper, repository and settings fields are visible to derived classes;
    /// the logger is private.
    /// </summary>
    protected readonly AutoMapper.IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    public TypeFunctionalityService(ILogger<TypeFunctionalityService> logger, AutoMapper.IMapper mapper, DataBaseRepository dataBaseRepository, Microsoft.Extensions.Options.IOptions<CYDEVEX.Core.Utility.SettingsFiles.ProjectSettings> projectSettingsOptions)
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
    /// The id must be positive before the repository is queried; otherwise result is null. For
    /// example, GetById(-3) throws NotFound and GetById(-3, true) returns null.
    /// </summary>
    public async Task<GuiTypeFunctionalityObject> GetById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetById<GuiTypeFunctionalityObject>("type-functionality", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// The Full view lookup applies the same positive-id guard and the same nullable switch as
    /// GetById.
    /// </summary>
    public async Task<ViewGuiTypeFunctionalityObject> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewGuiTypeFunctionalityObject>("type-functionality", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// The Base view lookup follows the same pattern: a non-positive id or a missing record gives
    /// null, which throws unless nullable is true.
    /// </summary>
    public async Task<ViewGuiTypeFunctionalityBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGuiTypeFunctionalityBaseObject>("type-functionality", id) : null;

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// The Count check means an empty list costs no repository call and returns a new empty list. A
    /// null ids argument fails with NullReferenceException instead.
    /// </summary>
    public async Task<List<GuiTypeFunctionalityObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GuiTypeFunctionalityObject>("type-functionality", ids) : new();
    }

    public async Task<List<ViewGuiTypeFunctionalityObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGuiTypeFunctionalityObject>("type-functionality", ids) : new();
    }

    public async Task<List<ViewGuiTypeFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGuiTypeFunctionalityBaseObject>("type-functionality", ids) : new();
    }

    /// <summary>
    /// The code argument is passed through with no validation. A null or blank code reaches the
    /// repository, and only its null answer leads to NotFound.
    /// </summary>
    public async Task<GuiTypeFunctionalityObject> GetByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetByCode<GuiTypeFunctionalityObject>("type-functionality", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGuiTypeFunctionalityObject> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<ViewGuiTypeFunctionalityObject>("type-functionality", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    public async Task<ViewGuiTypeFunctionalityBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetBaseByCode<ViewGuiTypeFunctionalityBaseObject>("type-functionality", code);

        return result == null && !nullable ? throw new ApiException(StatusCodeEnum.NotFound) : result;
    }

    /// <summary>
    /// With cmmKeyword left null the repository receives null; how a keyword narrows the list is
    /// decided there, not here.
    /// </summary>
    public async Task<List<GuiTypeFunctionalityObject>> GetAll(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAll<GuiTypeFunctionalityObject>("type-functionality", cmmKeyword);
    }

    public async Task<List<ViewGuiTypeFunctionalityObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewGuiTypeFunctionalityObject>("type-functionality", cmmKeyword);
    }

    /// <summary>
    /// The Base listing mirrors GetAll but returns the Base view shape. An empty list is returned
    /// as is, not turned into an error.
    /// </summary>
    public async Task<List<ViewGuiTypeFunctionalityBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewGuiTypeFunctionalityBaseObject>("type-functionality", cmmKeyword);
    }
}
