/*
 * Answers read-only queries for indicator records by delegating every call to DataBaseRepository
 * with the resource name "indicator". Each query exists in three forms, returning
 * RepIndicatorObject, the Full ViewRepIndicatorObject or the Base ViewRepIndicatorBaseObject. Id
 * and code lookups fetch one record and then apply the nullable flag: false turns a missing record
 * into an ApiException with NotFound, true lets null through. Id-set lookups short-circuit on an
 * empty list, and the listing methods forward an optional keyword without checking it.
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

/// <summary>
/// Keeps only readonly dependencies set in the constructor; no method changes any field.
/// </summary>
public class IndicatorService : IIndicatorService
{
    private readonly ILogger<IndicatorService> _logger;
    /// <summary>
    /// Protected fields stay visible to subclasses; the logger alone is private.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Database settings pulled from the CYDEVEXMicroservices section of ProjectSettings.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    public IndicatorService(
        ILogger<IndicatorService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    )
    {
        // Null dependencies are rejected at construction with an ArgumentNullException naming the
        // parameter.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The stored DataBase reference is taken once here, so this instance keeps the section it
        // saw when it was created.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    // basic get
    public async Task<RepIndicatorObject> GetById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetById<RepIndicatorObject>("indicator", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            // An id of zero or less skips the repository and lands here as null; with nullable
            // false, GetById(-5) throws NotFound, with nullable true it returns null.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Full-view lookup using the same positive-id guard and NotFound rule.
    /// </summary>
    public async Task<ViewRepIndicatorObject> GetFullById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetFullById<ViewRepIndicatorObject>("indicator", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            // Thrown for a missing Full view unless nullable is true.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Base-view lookup; the guard and nullable handling match GetById.
    /// </summary>
    public async Task<ViewRepIndicatorBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewRepIndicatorBaseObject>("indicator", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    // get by id(s)
    public async Task<List<RepIndicatorObject>> GetSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<RepIndicatorObject>("indicator", ids)
            : new List<RepIndicatorObject>();

        // return result
        return outputList;
    }

    /// <summary>
    /// An empty ids list gives back a fresh empty list without touching the repository; a null list
    /// fails on the Count check before any query.
    /// </summary>
    public async Task<List<ViewRepIndicatorObject>> GetFullSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewRepIndicatorObject>("indicator", ids)
            : new List<ViewRepIndicatorObject>();

        // return result
        return outputList;
    }

    /// <summary>
    /// Base-view set lookup; unmatched ids simply produce fewer items, never NotFound.
    /// </summary>
    public async Task<List<ViewRepIndicatorBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewRepIndicatorBaseObject>("indicator", ids)
            : new List<ViewRepIndicatorBaseObject>();

        // return result
        return outputList;
    }

    // get by code
    public async Task<RepIndicatorObject> GetByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetByCode<RepIndicatorObject>("indicator", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            // The code string is not validated before the query, so null or blank codes reach the
            // repository and only a null result triggers this exception.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Full view by code, same nullable rule as GetByCode.
    /// </summary>
    public async Task<ViewRepIndicatorObject> GetFullByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetFullByCode<ViewRepIndicatorObject>("indicator", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    public async Task<ViewRepIndicatorBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetBaseByCode<ViewRepIndicatorBaseObject>("indicator", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    // get all
    public async Task<List<RepIndicatorObject>> GetAll(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAll<RepIndicatorObject>("indicator", cmmKeyword);

        // return result
        return items;
    }

    /// <summary>
    /// Returns whatever list the repository produces for the keyword, with no NotFound or null
    /// handling here.
    /// </summary>
    public async Task<List<ViewRepIndicatorObject>> GetAllFull(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAllFull<ViewRepIndicatorObject>("indicator", cmmKeyword);

        // return result
        return items;
    }

    /// <summary>
    /// Base-view listing; cmmKeyword defaults to null and is forwarded as is.
    /// </summary>
    public async Task<List<ViewRepIndicatorBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAllBase<ViewRepIndicatorBaseObject>("indicator", cmmKeyword);

        // return result
        return items;
    }
}
