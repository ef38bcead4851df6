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
/// Read-only access to field text records, all through the "field-text" resource key. Each lookup
/// comes in a plain, full and base view; a missing single record is a 404 unless the caller passes
/// nullable.
/// </summary>
public class FieldTextService : IFieldTextService
{
    // Reference services and settings data
    private readonly ILogger<FieldTextService> _logger;
    /// <summary>
    /// Injected and null-checked but not used by any method in this class.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Needed only so the constructor fails early when the database section of the settings is
    /// absent.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="dataBaseRepository"></param>
    /// <param name="projectSettingsOptions"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public FieldTextService(ILogger<FieldTextService> logger, IMapper mapper, DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // Reference services and settings data
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The ?. covers only a null options wrapper; a null Value or CYDEVEXMicroservices still
        // throws NullReferenceException, and only a null DataBase reaches the
        // ArgumentNullException.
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
    public async Task<GuiFieldTextObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below skip the repository call and count as not found, so GetById(0)
        // throws 404 unless nullable is true.
        GuiFieldTextObject? doResult =
            id > 0 ? await _dataBaseRepository.GetById<GuiFieldTextObject>("field-text", id) : null;
        // With nullable true a missing record returns null even though the declared return type is
        // non-nullable, so callers using that flag must check for null.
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
    public async Task<ViewGuiFieldTextObject> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: a non-positive id never reaches the database.
        ViewGuiFieldTextObject? doResult = id > 0 
            ? await _dataBaseRepository.GetFullById<ViewGuiFieldTextObject>("field-text", id) 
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
    public async Task<ViewGuiFieldTextBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Same rule as GetById: a non-positive id never reaches the database.
        ViewGuiFieldTextBaseObject? doResult = 
            id > 0 ? await _dataBaseRepository.GetBaseById<ViewGuiFieldTextBaseObject>("field-text", id) : null;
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
    public async Task<List<GuiFieldTextObject>> GetSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetSetByIds<GuiFieldTextObject>("field-text", ids) 
            : new List<GuiFieldTextObject>();

    /// <summary>
    /// Retrieves a list of complete general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<ViewGuiFieldTextObject>> GetFullSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetFullSetByIds<ViewGuiFieldTextObject>("field-text", ids)
            : new List<ViewGuiFieldTextObject>();

    /// <summary>
    /// Retrieves a list of base general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<ViewGuiFieldTextBaseObject>> GetBaseSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetBaseSetByIds<ViewGuiFieldTextBaseObject>("field-text", ids)
            : new List<ViewGuiFieldTextBaseObject>();

    /// <summary>
    /// Retrieves a general object by code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<GuiFieldTextObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, the code is passed through unchecked, so an empty or null code
        // still goes to the repository and its result decides the 404.
        GuiFieldTextObject? doResult = await _dataBaseRepository.GetByCode<GuiFieldTextObject>("field-text", code);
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
    public async Task<ViewGuiFieldTextObject> GetFullByCode(string code, bool nullable = false)
    {
        // Code is not validated here; a miss gives 404 unless nullable.
        ViewGuiFieldTextObject? doResult =
            await _dataBaseRepository.GetFullByCode<ViewGuiFieldTextObject>("field-text", code);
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
    public async Task<ViewGuiFieldTextBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Code is not validated here; a miss gives 404 unless nullable.
        ViewGuiFieldTextBaseObject? doResult =
            await _dataBaseRepository.GetBaseByCode<ViewGuiFieldTextBaseObject>("field-text", code);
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
    public async Task<List<GuiFieldTextObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is passed through as is; no 404 is raised, so an empty list is a normal
        // result.
        List<GuiFieldTextObject> doResult =
            await _dataBaseRepository.GetAll<GuiFieldTextObject>("field-text", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all complete general objects asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<ViewGuiFieldTextObject>> GetAllFull(string? cmmKeyword = null)
    {
        // No filter is applied here beyond the keyword handed to the repository; an empty list
        // never throws.
        List<ViewGuiFieldTextObject> doResult =
            await _dataBaseRepository.GetAllFull<ViewGuiFieldTextObject>("field-text", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all base general objects asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<ViewGuiFieldTextBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        
        // Same contract as GetAll, but in the base view.
        List<ViewGuiFieldTextBaseObject> doResult =
            await _dataBaseRepository.GetAllBase<ViewGuiFieldTextBaseObject>("field-text", cmmKeyword);
        
        // Respond
        return doResult;
    }
}
