using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Read-only access to document-request records; it mirrors DocumentRentalService and differs only
/// in the "document-request" resource name and the request object types.
/// </summary>
public class DocumentRequestService : IDocumentRequestService
{
    private readonly ILogger<DocumentRequestService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentRequestService(ILogger<DocumentRequestService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The ?. operator protects only the options wrapper itself; a null Value or a null
        // CYDEVEXMicroservices section fails with NullReferenceException rather than
        // ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// Gets a formatted object by Id
    /// Throws an ApiException if the entity is not found
    /// </summary>
    /// <param name="id">Id of the desired entity</param>
    /// <param name="nullable">If set to true, returns null if no entity is found, else throws an exception</param>
    public async Task<ViewDocDocumentRequestFullObject?> GetById(int id, bool nullable = false)
    {
        // Non-positive ids skip the repository and are treated as missing, so a call with id 0 or
        // -1 throws a 404 unless nullable is true.
        var dto = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentRequestFullObject>("document-request", id) : null;
        if (dto is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return dto;
    }

    /// <summary>
    /// Gets a formatted object by Id
    /// Throws an ApiException if the entity is not found
    /// </summary>
    /// <param name="id">Id of the desired entity</param>
    /// <param name="nullable">If set to true, returns null if no entity is found, else throws an exception</param>
    public async Task<ViewDocDocumentRequestObject?> GetFullById(int id, bool nullable = false)
    {
        // The result type is ViewDocDocumentRequestObject, not the FullObject type used by
        // GetById, so callers must not assume that "Full" in the method name matches the type
        // name.
        var dto = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentRequestObject>("document-request", id) : null;
        if (dto is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return dto;
    }

    /// <summary>
    /// Gets a formatted object by Id
    /// Throws an ApiException if the entity is not found
    /// </summary>
    /// <param name="id">Id of the desired entity</param>
    /// <param name="nullable">If set to true, returns null if no entity is found, else throws an exception</param>
    public async Task<ViewDocDocumentRequestBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // This is the base-detail variant; ids at or below zero and ids with no matching record
        // both end in a 404 when nullable is false.
        var dto = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentRequestBaseObject>("document-request", id) : null;
        if (dto is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return dto;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRequestFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list short-circuits to an empty result with no repository call, while a null
        // list fails on Count; ids are not filtered for positivity here.
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentRequestFullObject>("document-request", ids) : new List<ViewDocDocumentRequestFullObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRequestObject>> GetFullSetByIds(List<int> ids)
    {
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentRequestObject>("document-request", ids) : new List<ViewDocDocumentRequestObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRequestBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentRequestBaseObject>("document-request", ids) : new List<ViewDocDocumentRequestBaseObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRequestFullObject>> GetAll(string? cmmKeyword = null)
    {
        // Keyword filtering happens in the repository; null means no filter is applied here, and
        // an empty result is returned as is, never as a 404.
        var dtos = await _dataBaseRepository.GetAll<ViewDocDocumentRequestFullObject>("document-request", cmmKeyword);
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRequestObject>> GetAllFull(string? cmmKeyword = null)
    {
        var dtos = await _dataBaseRepository.GetAllFull<ViewDocDocumentRequestObject>("document-request", cmmKeyword);
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRequestBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var dtos = await _dataBaseRepository.GetAllBase<ViewDocDocumentRequestBaseObject>("document-request", cmmKeyword);
        return dtos;
    }

}
