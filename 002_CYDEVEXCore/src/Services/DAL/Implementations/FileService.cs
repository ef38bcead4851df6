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
/// Read-only access to stored file records under the "file" resource key, with the same plain, full
/// and base views and the same 404 and nullable rules as the field text service.
/// </summary>
public class FileService : IFileService
{
    // Reference services and settings data
    private readonly ILogger<FileService> _logger;
    /// <summary>
    /// Injected and null-checked but not used by any method in this class.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="dataBaseRepository"></param>
    /// <param name="projectSettingsOptions"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public FileService(ILogger<FileService> logger, IMapper mapper, DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // Reference services and settings data
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper or a null DataBase section gives ArgumentNullException; a
        // null Value or CYDEVEXMicroservices throws NullReferenceException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                                 throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// Retrieves a general object by Id asynchronously.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<GenFileObject> GetById(int id, bool nullable = false)
    {
        // Non-positive ids are treated as not found without a database call.
        GenFileObject? doResult =
            id > 0 ? await _dataBaseRepository.GetById<GenFileObject>("file", id) : null;
        // With nullable true the caller can get null despite the non-nullable return type.
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a complete general object by Id asynchronously.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewGenFileObject> GetFullById(int id, bool nullable = false)
    {
        // A non-positive id short-circuits to null and then to 404 unless nullable.
        ViewGenFileObject? doResult = id > 0 
            ? await _dataBaseRepository.GetFullById<ViewGenFileObject>("file", id) 
            : null;
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves the base general object by Id asynchronously.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewGenFileBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // A non-positive id short-circuits to null and then to 404 unless nullable.
        ViewGenFileBaseObject? doResult = 
            id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenFileBaseObject>("file", id) : null;
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a list of general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<GenFileObject>> GetSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetSetByIds<GenFileObject>("file", ids) 
            : new List<GenFileObject>();

    /// <summary>
    /// Retrieves a list of complete general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<ViewGenFileObject>> GetFullSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetFullSetByIds<ViewGenFileObject>("file", ids)
            : new List<ViewGenFileObject>();

    /// <summary>
    /// Retrieves a list of base general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<ViewGenFileBaseObject>> GetBaseSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetBaseSetByIds<ViewGenFileBaseObject>("file", ids)
            : new List<ViewGenFileBaseObject>();

    /// <summary>
    /// Retrieves a general object by code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<GenFileObject> GetByCode(string code, bool nullable = false)
    {
        // Code lookups do no local validation; only a null result from the repository triggers the
        // 404.
        GenFileObject? doResult = await _dataBaseRepository.GetByCode<GenFileObject>("file", code);
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a complete general object by code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewGenFileObject> GetFullByCode(string code, bool nullable = false)
    {
        // Full view by code; same 404 and nullable rule.
        ViewGenFileObject? doResult =
            await _dataBaseRepository.GetFullByCode<ViewGenFileObject>("file", code);
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves the base general object by code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewGenFileBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Base view by code; same 404 and nullable rule.
        ViewGenFileBaseObject? doResult =
            await _dataBaseRepository.GetBaseByCode<ViewGenFileBaseObject>("file", code);
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all general objects asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<GenFileObject>> GetAll(string cmmKeyword = null)
    {
        // A null keyword is forwarded to the repository; an empty result is returned as is, not as
        // 404.
        List<GenFileObject> doResult =
            await _dataBaseRepository.GetAll<GenFileObject>("file", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all complete general objects asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<ViewGenFileObject>> GetAllFull(string cmmKeyword = null)
    {
        // Full view of every file matching the keyword; never throws for an empty match.
        List<ViewGenFileObject> doResult =
            await _dataBaseRepository.GetAllFull<ViewGenFileObject>("file", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all base general objects asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<ViewGenFileBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        
        // Base view of every file matching the keyword; never throws for an empty match.
        List<ViewGenFileBaseObject> doResult =
            await _dataBaseRepository.GetAllBase<ViewGenFileBaseObject>("file", cmmKeyword);
        
        // Respond
        return doResult;
    }
}
