/*
 * Serves read-only queries for point-integration records through DataBaseRepository, always with
 * the key "point-integration", in three shapes: SynPointIntegrationObject, the "Full"
 * ViewSynPointIntegrationObject and the "Base" ViewSynPointIntegrationBaseObject. Lookups by id or
 * code return one record and, when it is null, throw ApiException with NotFound unless nullable is
 * true. Id-list lookups return a fresh empty list for an empty input, and the all-record lookups
 * pass an optional keyword straight through. The class keeps no state of its own between calls;
 * each method only reads the repository it was given at construction.
 */
using Microsoft.Extensions.Logging;
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class PointIntegrationService : IPointIntegrationService
{
    private readonly ILogger<PointIntegrationService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// DataBase settings taken from ProjectSettings.CYDEVEXMicroservices when the service is built;
    /// like the other protected fields, subclasses can read them.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Each dependency is null-checked here, so after construction all four fields are non-null.
    /// </summary>
    public PointIntegrationService(ILogger<PointIntegrationService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options object gives ArgumentNullException. A null Value or
        // CYDEVEXMicroservices throws NullReferenceException instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<SynPointIntegrationObject> GetById(int id, bool nullable = false)
    {
        // The id must be positive to be looked up; for example id 0 or -1 skips the repository,
        // leaves the result null and so throws NotFound unless nullable is true.
        var pointintegration = id > 0
            ? await _dataBaseRepository.GetById<SynPointIntegrationObject>("point-integration", id)
            : null;
        // NotFound is raised here only when both the record is missing and the caller asked for a
        // non-null result; nullable callers get null back.
        if (pointintegration is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegration;
    }

    public async Task<ViewSynPointIntegrationObject> GetFullById(int id, bool nullable = false)
    {
        var pointintegration = id > 0
            ? await _dataBaseRepository.GetFullById<ViewSynPointIntegrationObject>("point-integration", id)
            : null;
        if (pointintegration is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegration;
    }

    public async Task<ViewSynPointIntegrationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Follows the same positive-id guard and not-found rule as GetById, but asks the
        // repository's GetBaseById for the ViewSynPointIntegrationBaseObject shape.
        var pointintegration = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewSynPointIntegrationBaseObject>("point-integration", id)
            : null;
        if (pointintegration is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegration;
    }

    public async Task<List<SynPointIntegrationObject>> GetSetByIds(List<int> ids)
    {
        // Count is read directly, so a null ids list throws NullReferenceException; a list with no
        // items returns a new empty list without touching the repository.
        return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<SynPointIntegrationObject>("point-integration", ids)
            : new List<SynPointIntegrationObject>();
    }

    public async Task<List<ViewSynPointIntegrationObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewSynPointIntegrationObject>("point-integration", ids)
            : new List<ViewSynPointIntegrationObject>();
    }

    public async Task<List<ViewSynPointIntegrationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewSynPointIntegrationBaseObject>("point-integration", ids)
            : new List<ViewSynPointIntegrationBaseObject>();
    }

    public async Task<SynPointIntegrationObject> GetByCode(string code, bool nullable = false)
    {
        // The code is handed to the repository unchecked, so null, empty or unknown codes all end
        // in NotFound only if the repository returns null.
        var pointintegration = await _dataBaseRepository.GetByCode<SynPointIntegrationObject>("point-integration", code);
        if (pointintegration is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegration;
    }

    public async Task<ViewSynPointIntegrationObject> GetFullByCode(string code, bool nullable = false)
    {
        var pointintegration = await _dataBaseRepository.GetFullByCode<ViewSynPointIntegrationObject>("point-integration", code);
        if (pointintegration is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegration;
    }

    public async Task<ViewSynPointIntegrationBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var pointintegration = await _dataBaseRepository.GetBaseByCode<ViewSynPointIntegrationBaseObject>("point-integration", code);
        if (pointintegration is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegration;
    }

    public async Task<List<SynPointIntegrationObject>> GetAll(string? cmmKeyword = null)
    {
        // Returns the repository list unchanged, with cmmKeyword forwarded as given, including
        // null; an empty list is a normal result here, not NotFound.
        return await _dataBaseRepository.GetAll<SynPointIntegrationObject>("point-integration", cmmKeyword);
    }

    public async Task<List<ViewSynPointIntegrationObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewSynPointIntegrationObject>("point-integration", cmmKeyword);
    }

    public async Task<List<ViewSynPointIntegrationBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewSynPointIntegrationBaseObject>("point-integration", cmmKeyword);
    }
}
