/*
 * Reads storage records and catalog stock rows through the shared database repository. The generic
 * lookups by id, id list, code and keyword pass the entity key "storage" and the requested shape
 * (plain, full view or base view). A miss on a single-record lookup by id or code becomes a
 * NotFound ApiException unless nullable is true. The user and stock queries use SQL templates from
 * the configured DataBase settings: id lists go to GetList alongside the template, while GetStock
 * formats its two ids into the text. GetStoragesByUsers also drops repeated storages and maps the
 * rest to DTOs for its response.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.Core.Storage;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Core.Utility.SettingsFiles;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class StorageService : IStorageService
{
    private readonly ILogger<StorageService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// SQL templates from ProjectSettings used by the user and stock queries further down.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    public StorageService(
        ILogger<StorageService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                                 throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    public async Task<GenStorageObject> GetById(int id, bool nullable = false)
    {
        // A non-positive id counts as a miss without a query: an id of -1 with nullable false
        // throws NotFound.
        var value = id > 0
            ? await _dataBaseRepository.GetById<GenStorageObject>("storage", id)
            : null;

        // Without nullable, a miss raises NotFound. With nullable, it returns null.
        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewGenStorageObject> GetFullById(int id, bool nullable = false)
    {
        var value = id > 0
            ? await _dataBaseRepository.GetFullById<ViewGenStorageObject>("storage", id)
            : null;

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewGenStorageBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var value = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewGenStorageBaseObject>("storage", id)
            : null;

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<List<GenStorageObject>> GetSetByIds(List<int> ids)
    {
        // No ids means a new empty list and no repository call; a null list would fail when Count
        // is read.
        return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<GenStorageObject>("storage", ids)
            : [];
    }

    public async Task<List<ViewGenStorageObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewGenStorageObject>("storage", ids)
            : [];
    }

    public async Task<List<ViewGenStorageBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewGenStorageBaseObject>("storage", ids)
            : [];
    }

    public async Task<GenStorageObject> GetByCode(string code, bool nullable = false)
    {
        // Code is passed through without any check, unlike the id guard in the id lookups.
        var value = await _dataBaseRepository.GetByCode<GenStorageObject>("storage", code);

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewGenStorageObject> GetFullByCode(string code, bool nullable = false)
    {
        var value = await _dataBaseRepository.GetFullByCode<ViewGenStorageObject>("storage", code);

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewGenStorageBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var value = await _dataBaseRepository.GetBaseByCode<ViewGenStorageBaseObject>("storage", code);

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<List<GenStorageObject>> GetAll(string cmmKeyword = null) =>
        await _dataBaseRepository.GetAll<GenStorageObject>("storage", cmmKeyword);

    public async Task<List<ViewGenStorageObject>> GetAllFull(string cmmKeyword = null) =>
        await _dataBaseRepository.GetAllFull<ViewGenStorageObject>("storage", cmmKeyword);

    public async Task<List<ViewGenStorageBaseObject>> GetAllBase(string cmmKeyword = null) =>
        await _dataBaseRepository.GetAllBase<ViewGenStorageBaseObject>("storage", cmmKeyword);

    public async Task<GetStoragesByUsersResponse> GetStoragesByUsers(GetStoragesByUsersRequest request)
    {
        // The user id list goes to GetList as a separate argument next to the template, instead of
        // being formatted into the SQL text.
        var response = await _dataBaseRepository.GetList<GenStorageObject>(_cydevexDataBaseOptions.GetStoragesByUsers, request.IdsUsers);
        
        return new GetStoragesByUsersResponse
        {
            Storages = _mapper.Map<List<GenStorageDTO>>(response.GroupBy(x => new{x.Id}).Select(x => x.First()))
        };
    }

    public async Task<CatCatalogStorageObject> GetStock(int idStorage, int idCatalog)
    {
        // idStorage and idCatalog fill format items 0 and 1 of the template as plain numbers.
        var sql = string.Format(_cydevexDataBaseOptions.GetStockByIdStorageAndCatalog, idStorage, idCatalog);
        var result = await _dataBaseRepository.GetOne<CatCatalogStorageObject>(sql);

        // If GetOne yields null, it reaches the caller unchanged; unlike GetById, no NotFound is
        // raised here.
        return result;
    }

    public async Task<List<CatCatalogStorageObject>> GetStockByIdsCatalog(List<int> idsCatalog)
    {
        // An empty catalog id list returns an empty list without querying; otherwise the list is
        // passed as an argument beside the template.
        return idsCatalog.Count > 0
            ? await _dataBaseRepository.GetList<CatCatalogStorageObject>(_cydevexDataBaseOptions.GetStockByIdsCatalog, idsCatalog)
            : [];
    }
}
