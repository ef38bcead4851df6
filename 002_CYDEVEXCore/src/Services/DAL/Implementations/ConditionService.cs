/*
 * Reads condition records through DataBaseRepository in three shapes: the plain
 * DocConditionObject, the ViewDocConditionObject returned by the "Full" calls and the
 * ViewDocConditionBaseObject returned by the "Base" calls. Each method passes the fixed key
 * "condition" and its lookup argument to the matching generic repository method, and adds only
 * guard logic around that call. Single-record lookups by id or code turn a null result into an
 * ApiException with NotFound unless the caller sets nullable. Set lookups skip the repository
 * entirely for an empty id list. The class keeps no mutable state, so its methods can be called in
 * any order.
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


public class ConditionService : IConditionService
{
    #region INITIALISATION

    private readonly ILogger<ConditionService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Holds only the DataBase section of the project settings, taken once in the constructor
    /// rather than keeping the whole IOptions wrapper.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Dependencies are checked in parameter order, so the first null one names the exception. When
    /// the options object and its sections exist but DataBase itself is null, the ?? still throws
    /// ArgumentNullException under the projectSettingsOptions name.
    /// </summary>
    public ConditionService(ILogger<ConditionService> logger,
                             IMapper mapper,
                             DataBaseRepository dataBaseRepository,
                             IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Options.Value is read here, so a missing CYDEVEXMicroservices section fails at
        // construction rather than on first query. A null Value or section throws
        // NullReferenceException, not ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion


    #region METHODS

    /// <inheritdoc/>
    public async Task<DocConditionObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository and count as not found: GetById(0)
        // throws NotFound, while GetById(0, true) returns null.
        DocConditionObject? @object = id > 0 ? await _dataBaseRepository.GetById<DocConditionObject>("condition", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The ! only silences the nullable warning; with nullable set, callers can receive null
        // despite the non-nullable return type.
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewDocConditionObject> GetFullById(int id, bool nullable = false)
    {
        ViewDocConditionObject? @object = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocConditionObject>("condition", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }
     
    /// <inheritdoc/>
    public async Task<ViewDocConditionBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewDocConditionBaseObject? @object = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocConditionBaseObject>("condition", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<List<DocConditionObject>> GetSetByIds(List<int> ids)
    {
        // An empty list gives back a new empty list without a repository call, while a null list
        // throws NullReferenceException at ids.Count before any query runs.
        List<DocConditionObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocConditionObject>("condition", ids) : new List<DocConditionObject>();
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewDocConditionObject>> GetFullSetByIds(List<int> ids)
    {
        List<ViewDocConditionObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocConditionObject>("condition", ids) : new List<ViewDocConditionObject>();
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewDocConditionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        List<ViewDocConditionBaseObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocConditionBaseObject>("condition", ids) : new List<ViewDocConditionBaseObject>();
        return objects;
    }
     
    /// <inheritdoc/>
    public async Task<DocConditionObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, code has no guard here, so null or empty codes go straight to the
        // repository and a missing record then follows the nullable rule below.
        DocConditionObject? @object = await _dataBaseRepository.GetByCode<DocConditionObject>("condition", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewDocConditionObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewDocConditionObject? @object = await _dataBaseRepository.GetFullByCode<ViewDocConditionObject>("condition", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewDocConditionBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewDocConditionBaseObject? @object = await _dataBaseRepository.GetBaseByCode<ViewDocConditionBaseObject>("condition", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<List<DocConditionObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword is forwarded unchanged, including null; any filtering it causes happens
        // inside the repository.
        List<DocConditionObject> objects = await _dataBaseRepository.GetAll<DocConditionObject>("condition", cmmKeyword);
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewDocConditionObject>> GetAllFull(string? cmmKeyword = null)
    {
        List<ViewDocConditionObject> objects = await _dataBaseRepository.GetAllFull<ViewDocConditionObject>("condition", cmmKeyword);
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewDocConditionBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        List<ViewDocConditionBaseObject> objects = await _dataBaseRepository.GetAllBase<ViewDocConditionBaseObject>("condition", cmmKeyword);
        return objects;
    }

    #endregion

}
