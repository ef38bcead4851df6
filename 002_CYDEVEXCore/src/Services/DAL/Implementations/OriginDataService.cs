/*
 * Exposes origin-data records by delegating every read to DataBaseRepository with the fixed
 * resource key "origin-data". A type argument picks the shape returned: RepOriginDataObject,
 * ViewRepOriginDataObject for Full reads, or ViewRepOriginDataBaseObject for Base reads. Reads of
 * one record by id or by code check for a null result and throw ApiException with NotFound unless
 * nullable is true. Reads by several ids return an empty list for an empty input without a
 * repository call, and the GetAll reads forward an optional keyword. Each method awaits a single
 * repository call and returns its result, so no ordering between calls is required once
 * construction has succeeded.
 */
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class OriginDataService : IOriginDataService
{
    private readonly ILogger<OriginDataService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Assigned only after the null check in the constructor, so it is never null once the object
    /// exists.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;
    protected readonly DataBaseRepository _dataBaseRepository;

    public OriginDataService(
        ILogger<OriginDataService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Null checks here only reach the wrapper and the DataBase section. A null Value or
        // CYDEVEXMicroservices throws NullReferenceException rather than ArgumentNullException.
        var projectSettings = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase;
        if (projectSettings is null)
            throw new ArgumentNullException(nameof(projectSettingsOptions));
        _cydevexDataBaseOptions = projectSettings;
    }

    /// <summary>
    /// An id must be positive to be looked up; for id 0 the item is null and, with the default
    /// nullable false, the call ends in NotFound.
    /// </summary>
    public async Task<RepOriginDataObject> GetById(int id, bool nullable = false)
    {
        RepOriginDataObject item = (id > 0) ? (await _dataBaseRepository.GetById<RepOriginDataObject>(
            "origin-data",
            id))! : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewRepOriginDataObject> GetFullById(int id, bool nullable = false)
    {
        // The ! sits on the task inside the parentheses rather than on its awaited value; either
        // way it has no runtime effect, and the result is still tested for null below.
        ViewRepOriginDataObject item = (id > 0) ? (await _dataBaseRepository.GetFullById<ViewRepOriginDataObject>(
            "origin-data",
            id)!) : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewRepOriginDataBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewRepOriginDataBaseObject item = (id > 0) ? (await _dataBaseRepository.GetBaseById<ViewRepOriginDataBaseObject>(
            "origin-data",
            id)!) : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// A null ids list fails at ids.Count with NullReferenceException; an empty one gets a new
    /// empty list back and no query is made.
    /// </summary>
    public async Task<List<RepOriginDataObject>> GetSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<RepOriginDataObject>(
            "origin-data",
            ids)) : new();
        return items;
    }

    public async Task<List<ViewRepOriginDataObject>> GetFullSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewRepOriginDataObject>(
            "origin-data",
            ids)) : new();
        return items;
    }

    public async Task<List<ViewRepOriginDataBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewRepOriginDataBaseObject>(
            "origin-data",
            ids)) : new();
        return items;
    }

    /// <summary>
    /// The code goes to the repository unchecked, so only the null test below decides between
    /// returning the record and throwing NotFound.
    /// </summary>
    public async Task<RepOriginDataObject> GetByCode(string code, bool nullable = false)
    {
        RepOriginDataObject item = (await _dataBaseRepository.GetByCode<RepOriginDataObject>(
            "origin-data",
            code))!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewRepOriginDataObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewRepOriginDataObject item = (await _dataBaseRepository.GetFullByCode<ViewRepOriginDataObject>(
            "origin-data",
            code)!);
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// Base-shape variant of the code lookup; the same nullable rule decides between null and
    /// NotFound.
    /// </summary>
    public async Task<ViewRepOriginDataBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewRepOriginDataBaseObject item = (await _dataBaseRepository.GetBaseByCode<ViewRepOriginDataBaseObject>(
            "origin-data",
            code)!);
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// Whatever list the repository returns is passed back without a NotFound check, and cmmKeyword
    /// may be left null.
    /// </summary>
    public async Task<List<RepOriginDataObject>> GetAll(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAll<RepOriginDataObject>(
            "origin-data",
            cmmKeyword);
        return  items;
    }

    public async Task<List<ViewRepOriginDataObject>> GetAllFull(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAllFull<ViewRepOriginDataObject>(
            "origin-data",
            cmmKeyword);
        return items;
    }

    public async Task<List<ViewRepOriginDataBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAllBase<ViewRepOriginDataBaseObject>(
            "origin-data",
            cmmKeyword);
        return items;
    }
}
