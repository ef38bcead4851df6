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
/// Service pour la gestion des recordRequest
/// </summary>
public class RecordRequestService : IRecordRequestService
{
    /// <summary>
    /// Kept by the constructor but never read by any method shown in this class.
    /// </summary>
    private readonly ILogger<RecordRequestService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;
    
    public RecordRequestService(
        ILogger<RecordRequestService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A missing options wrapper or DataBase section stops construction with
        // ArgumentNullException, rather than failing later.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    /// <summary>
    /// Get by Id recordRequest
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>SegRecordRequestObject</returns>
    public async Task<SegRecordRequestObject> GetById(int id, bool nullable = false)
    {
        // The repository key is "record-request". Ids of zero or below skip the repository and are
        // treated as not found.
        SegRecordRequestObject? obj = id > 0 ? await _dataBaseRepository.GetById<SegRecordRequestObject>("record-request", id) : null;
        // nullable true lets null through to the caller instead of throwing NotFound.
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get full by Id recordRequest
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordRequestObject</returns>
    public async Task<ViewSegRecordRequestObject> GetFullById(int id, bool nullable = false)
    {
        // Only positive ids are queried for the full form. Otherwise the result is treated as
        // missing.
        ViewSegRecordRequestObject? obj = id > 0 ? await _dataBaseRepository.GetFullById<ViewSegRecordRequestObject>("record-request", id) : null;
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get base by Id recordRequest
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordRequestBaseObject</returns>
    public async Task<ViewSegRecordRequestBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Only positive ids are queried for the base form. Otherwise the result is treated as
        // missing.
        ViewSegRecordRequestBaseObject? obj = id > 0 ? await _dataBaseRepository.GetBaseById<ViewSegRecordRequestBaseObject>("record-request", id) : null;
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get set of recordRequest by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of SegRecordRequestObject</returns>
    public async Task<List<SegRecordRequestObject>> GetSetByIds(List<int> ids)
    {
        // For example, an empty list returns an empty list at once, while [3, 7] goes to the
        // repository as one set query. A null list throws on Count.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<SegRecordRequestObject>("record-request", ids) : new List<SegRecordRequestObject>();
    }
    
    /// <summary>
    /// Get full set of recordRequest by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of ViewSegRecordRequestObject</returns>
    public async Task<List<ViewSegRecordRequestObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewSegRecordRequestObject>("record-request", ids) : new List<ViewSegRecordRequestObject>();
    }
    
    /// <summary>
    /// Get base set of recordRequest by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of ViewSegRecordRequestBaseObject</returns>
    public async Task<List<ViewSegRecordRequestBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewSegRecordRequestBaseObject>("record-request", ids) : new List<ViewSegRecordRequestBaseObject>();
    }
    
    /// <summary>
    /// Get by code recordRequest
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>SegRecordRequestObject</returns>
    public async Task<SegRecordRequestObject> GetByCode(string code, bool nullable = false)
    {
        // The code reaches the repository without any check. The not-found rule depends only on
        // the result being null.
        var obj = await _dataBaseRepository.GetByCode<SegRecordRequestObject>("record-request", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get full by code recordRequest
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordRequestObject</returns>
    public async Task<ViewSegRecordRequestObject> GetFullByCode(string code, bool nullable = false)
    {
        var obj = await _dataBaseRepository.GetFullByCode<ViewSegRecordRequestObject>("record-request", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get base by code recordRequest
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordRequestBaseObject</returns>
    public async Task<ViewSegRecordRequestBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var obj = await _dataBaseRepository.GetBaseByCode<ViewSegRecordRequestBaseObject>("record-request", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get all recordRequest
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of SegRecordRequestObject</returns>
    public async Task<List<SegRecordRequestObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged. How it filters is up to the repository.
        return await _dataBaseRepository.GetAll<SegRecordRequestObject>("record-request", cmmKeyword);
    }
    
    /// <summary>
    /// Get all full recordRequest
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of ViewSegRecordRequestObject</returns>
    public async Task<List<ViewSegRecordRequestObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewSegRecordRequestObject>("record-request", cmmKeyword);
    }
    
    /// <summary>
    /// Get all base recordRequest
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of ViewSegRecordRequestBaseObject</returns>
    public async Task<List<ViewSegRecordRequestBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewSegRecordRequestBaseObject>("record-request", cmmKeyword);
    }
}
