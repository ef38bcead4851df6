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
/// Service pour la gestion des recordIntegration
/// </summary>
public class RecordIntegrationService : IRecordIntegrationService
{
    /// <summary>
    /// Kept by the constructor but never read by any method shown in this class.
    /// </summary>
    private readonly ILogger<RecordIntegrationService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;
    
    public RecordIntegrationService(
        ILogger<RecordIntegrationService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The options value is read once, at construction. A null wrapper or a null DataBase
        // section throws ArgumentNullException naming projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    /// <summary>
    /// Get by Id recordIntegration
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>SegRecordIntegrationObject</returns>
    public async Task<SegRecordIntegrationObject> GetById(int id, bool nullable = false)
    {
        // The repository key is "record-integration", with a hyphen. It differs from the class and
        // member naming, so it must match what the repository expects. Ids of zero or below count
        // as not found without a query.
        SegRecordIntegrationObject? obj = id > 0 ? await _dataBaseRepository.GetById<SegRecordIntegrationObject>("record-integration", id) : null;
        // With nullable true, the result may be null despite the non-nullable return type.
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get full by Id recordIntegration
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordIntegrationObject</returns>
    public async Task<ViewSegRecordIntegrationObject> GetFullById(int id, bool nullable = false)
    {
        // Only positive ids are queried for the full form. Otherwise the result is treated as
        // missing.
        ViewSegRecordIntegrationObject? obj = id > 0 ? await _dataBaseRepository.GetFullById<ViewSegRecordIntegrationObject>("record-integration", id) : null;
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get base by Id recordIntegration
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordIntegrationBaseObject</returns>
    public async Task<ViewSegRecordIntegrationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Only positive ids are queried for the base form. Otherwise the result is treated as
        // missing.
        ViewSegRecordIntegrationBaseObject? obj = id > 0 ? await _dataBaseRepository.GetBaseById<ViewSegRecordIntegrationBaseObject>("record-integration", id) : null;
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get set of recordIntegration by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of SegRecordIntegrationObject</returns>
    public async Task<List<SegRecordIntegrationObject>> GetSetByIds(List<int> ids)
    {
        // An empty list gives a fresh empty result with no query. A null list throws on Count. Ids
        // with no match are not reported as errors.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<SegRecordIntegrationObject>("record-integration", ids) : new List<SegRecordIntegrationObject>();
    }
    
    /// <summary>
    /// Get full set of recordIntegration by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of ViewSegRecordIntegrationObject</returns>
    public async Task<List<ViewSegRecordIntegrationObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewSegRecordIntegrationObject>("record-integration", ids) : new List<ViewSegRecordIntegrationObject>();
    }
    
    /// <summary>
    /// Get base set of recordIntegration by ids
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of ViewSegRecordIntegrationBaseObject</returns>
    public async Task<List<ViewSegRecordIntegrationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewSegRecordIntegrationBaseObject>("record-integration", ids) : new List<ViewSegRecordIntegrationBaseObject>();
    }
    
    /// <summary>
    /// Get by code recordIntegration
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>SegRecordIntegrationObject</returns>
    public async Task<SegRecordIntegrationObject> GetByCode(string code, bool nullable = false)
    {
        // The code is not checked before the query. Only a null result, with nullable false,
        // raises NotFound.
        var obj = await _dataBaseRepository.GetByCode<SegRecordIntegrationObject>("record-integration", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get full by code recordIntegration
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordIntegrationObject</returns>
    public async Task<ViewSegRecordIntegrationObject> GetFullByCode(string code, bool nullable = false)
    {
        var obj = await _dataBaseRepository.GetFullByCode<ViewSegRecordIntegrationObject>("record-integration", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get base by code recordIntegration
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="nullable">Nullable search if null (no exception)</param>
    /// <returns>ViewSegRecordIntegrationBaseObject</returns>
    public async Task<ViewSegRecordIntegrationBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var obj = await _dataBaseRepository.GetBaseByCode<ViewSegRecordIntegrationBaseObject>("record-integration", code);
        if (obj == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return obj;
    }
    
    /// <summary>
    /// Get all recordIntegration
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of SegRecordIntegrationObject</returns>
    public async Task<List<SegRecordIntegrationObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword may be null and is forwarded unchanged. The same "record-integration" key is
        // used for all listing forms.
        return await _dataBaseRepository.GetAll<SegRecordIntegrationObject>("record-integration", cmmKeyword);
    }
    
    /// <summary>
    /// Get all full recordIntegration
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of ViewSegRecordIntegrationObject</returns>
    public async Task<List<ViewSegRecordIntegrationObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewSegRecordIntegrationObject>("record-integration", cmmKeyword);
    }
    
    /// <summary>
    /// Get all base recordIntegration
    /// </summary>
    /// <param name="cmmKeyword">Search keyword</param>
    /// <returns>List of ViewSegRecordIntegrationBaseObject</returns>
    public async Task<List<ViewSegRecordIntegrationBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewSegRecordIntegrationBaseObject>("record-integration", cmmKeyword);
    }
}
