/*
 * Serves read-only lookups of incoterm records by forwarding each request to DataBaseRepository
 * under the fixed resource name "incoterm". Each lookup comes in three shapes: the plain
 * DocIncotermObject, the ViewDocIncotermObject returned by the Full methods and the
 * ViewDocIncotermBaseObject returned by the Base methods. Single-item lookups by id or code share
 * one rule: a missing record raises an ApiException with NotFound unless the caller passes
 * nullable as true, in which case null comes back. Set lookups skip the repository for an empty id
 * list, and the GetAll family passes its optional keyword straight through.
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
/// Holds no mutable state; the constructor fills readonly fields once and every method works only
/// through _dataBaseRepository.
/// </summary>
public class IncotermService : IIncotermService
{
    private readonly ILogger<IncotermService> _logger;
    /// <summary>
    /// Protected so derived services can reach the mapper, repository and settings, while _logger
    /// stays private to this class.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// The DataBase section of the project settings, read from CYDEVEXMicroservices once when the
    /// service is built.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    public IncotermService(
        ILogger<IncotermService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    )
    {
        // Each dependency is checked here, so a missing registration fails when the service is
        // created rather than on its first lookup.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null options wrapper throws; a null CYDEVEXMicroservices section would instead raise a
        // null reference, and a null DataBase value is reported as a null projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    // basic get
    public async Task<DocIncotermObject> GetById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetById<DocIncotermObject>("incoterm", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            // Reached both when the repository finds nothing and when id is zero or negative,
            // since such ids never reach the database; GetById(0) throws NotFound, while
            // GetById(0, true) returns null.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Same id guard and NotFound rule as GetById, but asks the repository for the Full view of the
    /// record.
    /// </summary>
    public async Task<ViewDocIncotermObject> GetFullById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetFullById<ViewDocIncotermObject>("incoterm", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Base-view counterpart of GetById; an id below 1 again yields null or NotFound without a
    /// query.
    /// </summary>
    public async Task<ViewDocIncotermBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewDocIncotermBaseObject>("incoterm", id)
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
    public async Task<List<DocIncotermObject>> GetSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<DocIncotermObject>("incoterm", ids)
            : new List<DocIncotermObject>();

        // return result
        return outputList;
    }

    /// <summary>
    /// An empty list returns a new empty list with no query, so this branch never yields null; ids
    /// itself must not be null because Count is read first.
    /// </summary>
    public async Task<List<ViewDocIncotermObject>> GetFullSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocIncotermObject>("incoterm", ids)
            : new List<ViewDocIncotermObject>();

        // return result
        return outputList;
    }

    /// <summary>
    /// For ids such as [3, 7] the repository decides which records come back, and no NotFound is
    /// raised for ids it cannot match.
    /// </summary>
    public async Task<List<ViewDocIncotermBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocIncotermBaseObject>("incoterm", ids)
            : new List<ViewDocIncotermBaseObject>();

        // return result
        return outputList;
    }

    // get by code
    public async Task<DocIncotermObject> GetByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetByCode<DocIncotermObject>("incoterm", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            // Unlike the id lookups, code goes to the repository unchecked, so an empty or null
            // code still costs a query and only the result decides between null and NotFound.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Full-view lookup by code with the same nullable rule as GetByCode.
    /// </summary>
    public async Task<ViewDocIncotermObject> GetFullByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetFullByCode<ViewDocIncotermObject>("incoterm", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    public async Task<ViewDocIncotermBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetBaseByCode<ViewDocIncotermBaseObject>("incoterm", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    // get all
    public async Task<List<DocIncotermObject>> GetAll(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAll<DocIncotermObject>("incoterm", cmmKeyword);

        // return result
        return items;
    }

    /// <summary>
    /// Passes cmmKeyword unchanged, null by default, and returns the repository's list with no null
    /// check, so an empty result is not an error here.
    /// </summary>
    public async Task<List<ViewDocIncotermObject>> GetAllFull(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAllFull<ViewDocIncotermObject>("incoterm", cmmKeyword);

        // return result
        return items;
    }

    /// <summary>
    /// Base-view listing with the same keyword pass-through as GetAllFull.
    /// </summary>
    public async Task<List<ViewDocIncotermBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAllBase<ViewDocIncotermBaseObject>("incoterm", cmmKeyword);

        // return result
        return items;
    }
}
