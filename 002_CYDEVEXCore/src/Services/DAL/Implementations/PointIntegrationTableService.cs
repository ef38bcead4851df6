/*
 * Reads point-integration-table records through DataBaseRepository using the fixed key
 * "point-integration-table", returning SynPointIntegrationTableObject, the "Full"
 * ViewSynPointIntegrationTableObject or the "Base" ViewSynPointIntegrationTableBaseObject
 * depending on the method. Single-record methods, by id or by code, share one contract: a null
 * result throws ApiException with NotFound, unless nullable is true, when null is returned
 * instead. Set methods answer an empty id list with a new empty list and never call the repository
 * for it. The all-record methods forward their optional keyword unchanged and return whatever list
 * comes back. No state is shared between calls apart from the dependencies injected once.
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

public class PointIntegrationTableService : IPointIntegrationTableService
{
    private readonly ILogger<PointIntegrationTableService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Keeps the DataBase part of ProjectSettings.CYDEVEXMicroservices from construction time;
    /// protected, together with the mapper and repository, so subclasses can use them.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Rejects each missing dependency up front, so every later method can use the fields without
    /// null checks.
    /// </summary>
    public PointIntegrationTableService(ILogger<PointIntegrationTableService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The guard catches only a null IOptions. A null Value or CYDEVEXMicroservices raises
        // NullReferenceException rather than ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<SynPointIntegrationTableObject> GetById(int id, bool nullable = false)
    {
        // Only ids above zero are sent to the repository; id 0 leaves the result null, so
        // GetById(0) throws NotFound while GetById(0, true) returns null.
        var pointintegrationtable = id > 0
            ? await _dataBaseRepository.GetById<SynPointIntegrationTableObject>("point-integration-table", id)
            : null;
        // The nullable flag decides between throwing and returning null, so a caller passing true
        // must handle a null record.
        if (pointintegrationtable is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegrationtable;
    }

    public async Task<ViewSynPointIntegrationTableObject> GetFullById(int id, bool nullable = false)
    {
        // Applies the same positive-id guard and NotFound rule, but through the repository's
        // GetFullById, which fills ViewSynPointIntegrationTableObject.
        var pointintegrationtable = id > 0
            ? await _dataBaseRepository.GetFullById<ViewSynPointIntegrationTableObject>("point-integration-table", id)
            : null;
        if (pointintegrationtable is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegrationtable;
    }

    public async Task<ViewSynPointIntegrationTableBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var pointintegrationtable = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewSynPointIntegrationTableBaseObject>("point-integration-table", id)
            : null;
        if (pointintegrationtable is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegrationtable;
    }

    public async Task<List<SynPointIntegrationTableObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list with no repository call; because Count is read
        // first, a null list throws NullReferenceException.
        return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<SynPointIntegrationTableObject>("point-integration-table", ids)
            : new List<SynPointIntegrationTableObject>();
    }

    public async Task<List<ViewSynPointIntegrationTableObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewSynPointIntegrationTableObject>("point-integration-table", ids)
            : new List<ViewSynPointIntegrationTableObject>();
    }

    public async Task<List<ViewSynPointIntegrationTableBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewSynPointIntegrationTableBaseObject>("point-integration-table", ids)
            : new List<ViewSynPointIntegrationTableBaseObject>();
    }

    public async Task<SynPointIntegrationTableObject> GetByCode(string code, bool nullable = false)
    {
        // No guard on the code: null or empty strings go to the repository unchanged, and NotFound
        // follows only from a null result when nullable is false.
        var pointintegrationtable = await _dataBaseRepository.GetByCode<SynPointIntegrationTableObject>("point-integration-table", code);
        if (pointintegrationtable is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegrationtable;
    }

    public async Task<ViewSynPointIntegrationTableObject> GetFullByCode(string code, bool nullable = false)
    {
        var pointintegrationtable = await _dataBaseRepository.GetFullByCode<ViewSynPointIntegrationTableObject>("point-integration-table", code);
        if (pointintegrationtable is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegrationtable;
    }

    public async Task<ViewSynPointIntegrationTableBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Same code lookup and NotFound rule as GetByCode, but through GetBaseByCode for the
        // ViewSynPointIntegrationTableBaseObject shape.
        var pointintegrationtable = await _dataBaseRepository.GetBaseByCode<ViewSynPointIntegrationTableBaseObject>("point-integration-table", code);
        if (pointintegrationtable is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return pointintegrationtable;
    }

    public async Task<List<SynPointIntegrationTableObject>> GetAll(string? cmmKeyword = null)
    {
        // The repository's list is returned unchanged, with cmmKeyword passed through even when
        // null; there is no NotFound check, so an empty list comes back as is.
        return await _dataBaseRepository.GetAll<SynPointIntegrationTableObject>("point-integration-table", cmmKeyword);
    }

    public async Task<List<ViewSynPointIntegrationTableObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewSynPointIntegrationTableObject>("point-integration-table", cmmKeyword);
    }

    public async Task<List<ViewSynPointIntegrationTableBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewSynPointIntegrationTableBaseObject>("point-integration-table", cmmKeyword);
    }
}
