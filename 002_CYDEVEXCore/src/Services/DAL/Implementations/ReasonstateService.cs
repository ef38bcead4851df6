using AutoMapper;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Service pour la gestion des reasonstate
/// </summary>
public class ReasonstateService : IReasonstateService
{
    /// <summary>
    /// Kept by the constructor but never read by any method shown in this class.
    /// </summary>
    private readonly ILogger<ReasonstateService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;
    
    public ReasonstateService(
        ILogger<ReasonstateService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The options value is read here, once, at construction. A null options wrapper throws,
        // and so does a null DataBase section, because the whole chain falls to null before the ??
        // test.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    /// <summary>
    /// Get by Id reasonstate
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>DocReasonstateObject</returns>
    public async Task<DocReasonstateObject> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository. It counts as not found, so it
        // throws unless nullable is true.
        DocReasonstateObject? obj = id > 0 ? await _dataBaseRepository.GetById<DocReasonstateObject>("reasonstate", id) : null;
        // With nullable true, the caller gets null back even though the declared return type is
        // non-nullable. Callers passing true must check for null themselves.
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get full by Id reasonstate
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewDocReasonstateObject</returns>
    public async Task<ViewDocReasonstateObject> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: only positive ids are queried. The full form is requested under
        // the same "reasonstate" key.
        ViewDocReasonstateObject? obj = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocReasonstateObject>("reasonstate", id) : null;
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get base by Id reasonstate
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewDocReasonstateBaseObject</returns>
    public async Task<ViewDocReasonstateBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Same positive-id guard, here for the base form.
        ViewDocReasonstateBaseObject? obj = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocReasonstateBaseObject>("reasonstate", id) : null;
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get set of reasonstate by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of DocReasonstateObject</returns>
    public async Task<List<DocReasonstateObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list without a repository call. A null list throws
        // on Count before any query. Missing ids do not throw here, unlike the single lookups.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocReasonstateObject>("reasonstate", ids) : new List<DocReasonstateObject>();
    }
    
    /// <summary>
    /// Get full set of reasonstate by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of ViewDocReasonstateObject</returns>
    public async Task<List<ViewDocReasonstateObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocReasonstateObject>("reasonstate", ids) : new List<ViewDocReasonstateObject>();
    }
    
    /// <summary>
    /// Get base set of reasonstate by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of ViewDocReasonstateBaseObject</returns>
    public async Task<List<ViewDocReasonstateBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocReasonstateBaseObject>("reasonstate", ids) : new List<ViewDocReasonstateBaseObject>();
    }
    
    /// <summary>
    /// Get by code reasonstate
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>DocReasonstateObject</returns>
    public async Task<DocReasonstateObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, the code is passed through unchecked. Null or empty codes go to
        // the repository as they are, and a null result throws unless nullable is true.
        var obj = await _dataBaseRepository.GetByCode<DocReasonstateObject>("reasonstate", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get full by code reasonstate
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewDocReasonstateObject</returns>
    public async Task<ViewDocReasonstateObject> GetFullByCode(string code, bool nullable = false)
    {
        var obj = await _dataBaseRepository.GetFullByCode<ViewDocReasonstateObject>("reasonstate", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get base by code reasonstate
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewDocReasonstateBaseObject</returns>
    public async Task<ViewDocReasonstateBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var obj = await _dataBaseRepository.GetBaseByCode<ViewDocReasonstateBaseObject>("reasonstate", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get all reasonstate
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of DocReasonstateObject</returns>
    public async Task<List<DocReasonstateObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is passed on as is. Any filtering rule belongs to the repository.
        return await _dataBaseRepository.GetAll<DocReasonstateObject>("reasonstate", cmmKeyword);
    }
    
    /// <summary>
    /// Get all full reasonstate
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of ViewDocReasonstateObject</returns>
    public async Task<List<ViewDocReasonstateObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewDocReasonstateObject>("reasonstate", cmmKeyword);
    }
    
    /// <summary>
    /// Get all base reasonstate
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of ViewDocReasonstateBaseObject</returns>
    public async Task<List<ViewDocReasonstateBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewDocReasonstateBaseObject>("reasonstate", cmmKeyword);
    }
}
