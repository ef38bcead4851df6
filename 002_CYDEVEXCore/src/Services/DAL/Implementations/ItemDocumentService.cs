/*
 * Provides read-only access to item-document records by routing each call to DataBaseRepository
 * with the resource name "item-document". Three variants exist per query: DocItemDocumentObject,
 * the Full ViewDocItemDocumentObject and the Base ViewDocItemDocumentBaseObject. Single-record
 * lookups by id or code end in one check, where a null result becomes an ApiException with
 * NotFound unless nullable is true. Id sets return at once when empty, and the GetAll methods hand
 * their optional keyword to the repository untouched.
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
/// Stateless apart from readonly dependencies injected through the constructor.
/// </summary>
public class ItemDocumentService : IItemDocumentService
{
    private readonly ILogger<ItemDocumentService> _logger;
    /// <summary>
    /// Protected, like the repository and settings fields, so subclasses can use them; only _logger
    /// is private.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// The DataBase part of ProjectSettings.CYDEVEXMicroservices, captured at construction.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    public ItemDocumentService(
        ILogger<ItemDocumentService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    )
    {
        // Fails fast with ArgumentNullException when any injected dependency is null.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Settings are read through the options wrapper once; the DataBase reference kept here
        // does not follow later changes to that wrapper.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    // basic get
    public async Task<DocItemDocumentObject> GetById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetById<DocItemDocumentObject>("item-document", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            // Covers two cases: the repository found no record, or id was 0 or negative and no
            // query ran; GetById(0) throws, GetById(0, nullable: true) returns null.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Full view of one record; ids below 1 are treated as missing without a query.
    /// </summary>
    public async Task<ViewDocItemDocumentObject> GetFullById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetFullById<ViewDocItemDocumentObject>("item-document", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            // NotFound for a missing Full view unless the caller allows null.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Base view of one record with the same positive-id guard.
    /// </summary>
    public async Task<ViewDocItemDocumentBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Get the item
        var outputItem = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewDocItemDocumentBaseObject>("item-document", id)
            : null;

        // Control item null
        if (outputItem is null && !nullable)
        {
            // NotFound for a missing Base view unless nullable is true.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    // get by id(s)
    public async Task<List<DocItemDocumentObject>> GetSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<DocItemDocumentObject>("item-document", ids)
            : new List<DocItemDocumentObject>();

        // return result
        return outputList;
    }

    /// <summary>
    /// With an empty ids list the result is a new empty list and no query runs; ids must not be
    /// null, since Count is read before anything else.
    /// </summary>
    public async Task<List<ViewDocItemDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocItemDocumentObject>("item-document", ids)
            : new List<ViewDocItemDocumentObject>();

        // return result
        return outputList;
    }

    /// <summary>
    /// For ids like [2, 9] the repository alone decides what is returned; missing ids raise no
    /// NotFound here.
    /// </summary>
    public async Task<List<ViewDocItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Get the items
        var outputList = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocItemDocumentBaseObject>("item-document", ids)
            : new List<ViewDocItemDocumentBaseObject>();

        // return result
        return outputList;
    }

    // get by code
    public async Task<DocItemDocumentObject> GetByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetByCode<DocItemDocumentObject>("item-document", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            // Code lookups have no guard like id > 0, so any code string, empty or null included,
            // is queried and only a null result reaches this throw.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Full view by code under the same nullable rule as GetByCode.
    /// </summary>
    public async Task<ViewDocItemDocumentObject> GetFullByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetFullByCode<ViewDocItemDocumentObject>("item-document", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            // Thrown when no Full view matches the code and nullable is false.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    /// <summary>
    /// Base view by code; behaves like GetByCode apart from the returned type.
    /// </summary>
    public async Task<ViewDocItemDocumentBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Get the item
        var outputItem = await _dataBaseRepository.GetBaseByCode<ViewDocItemDocumentBaseObject>("item-document", code);

        // Control item null
        if (outputItem is null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        // return result
        return outputItem;
    }

    // get all
    public async Task<List<DocItemDocumentObject>> GetAll(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAll<DocItemDocumentObject>("item-document", cmmKeyword);

        // return result
        return items;
    }

    /// <summary>
    /// The repository's list is returned directly for the given keyword; an empty list is a normal
    /// result, not an error.
    /// </summary>
    public async Task<List<ViewDocItemDocumentObject>> GetAllFull(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAllFull<ViewDocItemDocumentObject>("item-document", cmmKeyword);

        // return result
        return items;
    }

    /// <summary>
    /// Base-view listing that forwards cmmKeyword, null by default, with no checks of its own.
    /// </summary>
    public async Task<List<ViewDocItemDocumentBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Get items
        var items = await _dataBaseRepository.GetAllBase<ViewDocItemDocumentBaseObject>("item-document", cmmKeyword);

        // return result
        return items;
    }
}
