/*
 * Reads attribute-section usage records through DataBaseRepository and passes the fixed key
 * "use-section-attribute" on every call. Each lookup comes in three result shapes:
 * CatUseSectionAttributeObject, ViewCatUseSectionAttributeObject and
 * ViewCatUseSectionAttributeBaseObject. Records can be fetched by id, by a set of ids, by code or
 * as a whole list. Single-record lookups share one rule: a null repository result becomes an
 * ApiException with NotFound unless the caller passes nullable true. The class keeps nothing
 * between calls beyond its injected readonly dependencies.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Servicio que implementa las funcionalidades de la entidad "Uso de Sección de Atributo"
/// </summary>
public class UseSectionAttributeService : IUseSectionAttributeService
{
    /// <summary>
    /// These four dependencies are assigned once in the constructor and cannot be reassigned
    /// afterwards, since all are readonly.
    /// </summary>
    private readonly ILogger<UseSectionAttributeService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// A null logger, mapper or repository throws ArgumentNullException here, so a misconfigured
    /// container fails when the service is built rather than at the first query.
    /// </summary>
    public UseSectionAttributeService
        (
            ILogger<UseSectionAttributeService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        ) 
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper raises ArgumentNullException; a missing CYDEVEXMicroservices
        // section throws NullReferenceException instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #region Obtener ById
    /// <summary>
    /// Returns the attribute-section usage with this id; if none exists it throws NotFound
    /// unless nullable is true, in which case it returns null.
    /// </summary>
    public async Task<CatUseSectionAttributeObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below skip the repository call and count as not found, so with nullable
        // false they raise NotFound.
        var element = id > 0 ? await _dataBaseRepository.GetById<CatUseSectionAttributeObject>("use-section-attribute", id) : null;
        // With nullable true a missing record comes back as null, so callers using that flag must
        // check the result; for example GetById(0, true) returns null without calling the
        // repository.
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Same id guard and NotFound rule as GetById, but it asks the repository's GetFullById for the
    /// ViewCatUseSectionAttributeObject shape.
    /// </summary>
    public async Task<ViewCatUseSectionAttributeObject> GetFullById(int id, bool nullable = false)
    {
        var element = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatUseSectionAttributeObject>("use-section-attribute", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// Same id guard and NotFound rule again, for the ViewCatUseSectionAttributeBaseObject shape
    /// via GetBaseById.
    /// </summary>
    public async Task<ViewCatUseSectionAttributeBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var element = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatUseSectionAttributeBaseObject>("use-section-attribute", id) : null;
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    /// <summary>
    /// An empty list returns a new empty list without a repository call, and a null list throws
    /// NullReferenceException at ids.Count. Set results get no NotFound check, so ids that match
    /// nothing simply produce fewer items.
    /// </summary>
    public async Task<List<CatUseSectionAttributeObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatUseSectionAttributeObject>("use-section-attribute", ids)
            : new List<CatUseSectionAttributeObject>();
    }

    /// <summary>
    /// Same empty-list shortcut as GetSetByIds, for the full view shape.
    /// </summary>
    public async Task<List<ViewCatUseSectionAttributeObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatUseSectionAttributeObject>("use-section-attribute", ids)
            : new List<ViewCatUseSectionAttributeObject>();
    }

    public async Task<List<ViewCatUseSectionAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatUseSectionAttributeBaseObject>("use-section-attribute", ids)
            : new List<ViewCatUseSectionAttributeBaseObject>();
    }
    #endregion

    #region Obtener ByCode
    /// <summary>
    /// Unlike the id lookups there is no guard on code, so null or empty strings reach the
    /// repository and the NotFound rule applies to whatever it returns.
    /// </summary>
    public async Task<CatUseSectionAttributeObject> GetByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetByCode<CatUseSectionAttributeObject>("use-section-attribute", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewCatUseSectionAttributeObject> GetFullByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetFullByCode<ViewCatUseSectionAttributeObject>("use-section-attribute", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }

    public async Task<ViewCatUseSectionAttributeBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var element = await _dataBaseRepository.GetBaseByCode<ViewCatUseSectionAttributeBaseObject>("use-section-attribute", code);
        if (element == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
        return element;
    }
    #endregion

    #region Obtener Todos
    /// <summary>
    /// cmmKeyword is forwarded unchanged, null included, and no NotFound rule applies to the
    /// returned list.
    /// </summary>
    public async Task<List<CatUseSectionAttributeObject>> GetAll(string? cmmKeyword = null) 
        => await _dataBaseRepository.GetAll<CatUseSectionAttributeObject>("use-section-attribute", cmmKeyword);

    public async Task<List<ViewCatUseSectionAttributeObject>> GetAllFull(string? cmmKeyword = null)
        => await _dataBaseRepository.GetAllFull<ViewCatUseSectionAttributeObject>("use-section-attribute", cmmKeyword);

    public async Task<List<ViewCatUseSectionAttributeBaseObject>> GetAllBase(string? cmmKeyword = null)
        => await _dataBaseRepository.GetAllBase<ViewCatUseSectionAttributeBaseObject>("use-section-attribute", cmmKeyword);
    #endregion
}
