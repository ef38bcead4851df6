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
/// Read-only access to document-requisition records; it repeats the rental and request services
/// with the "document-requisition" resource name and the requisition object types.
/// </summary>
public class DocumentRequisitionService : IDocumentRequisitionService
{
    private readonly ILogger<DocumentRequisitionService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentRequisitionService(ILogger<DocumentRequisitionService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Null checks cover only the options wrapper; if Value or its CYDEVEXMicroservices section
        // is null, the constructor throws NullReferenceException rather than
        // ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// Gets a formatted object by Id
    /// Throws an ApiException if the entity is not found
    /// </summary>
    /// <param name="id">Id of the desired entity</param>
    /// <param name="nullable">If set to true, returns null if no entity is found, else throws an exception</param>
    public async Task<ViewDocDocumentRequisitionFullObject?> GetById(int id, bool nullable = false)
    {
        // The id > 0 guard turns non-positive ids into a missing record without a database call,
        // which then produces a 404 unless nullable is true.
        var dto = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentRequisitionFullObject>("document-requisition", id) : null;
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
    public async Task<ViewDocDocumentRequisitionObject?> GetFullById(int id, bool nullable = false)
    {
        // GetFullById requests ViewDocDocumentRequisitionObject while GetById requests the
        // FullObject type; the naming mismatch is the same in all three services.
        var dto = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentRequisitionObject>("document-requisition", id) : null;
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
    public async Task<ViewDocDocumentRequisitionBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // Base detail follows the same not-found rule: a null result, whether from a non-positive
        // id or from the repository, throws unless nullable is true.
        var dto = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentRequisitionBaseObject>("document-requisition", id) : null;
        if (dto is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return dto;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRequisitionFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a fresh empty list and skips the repository; a null list throws
        // NullReferenceException, and duplicate or non-positive ids are forwarded as given.
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentRequisitionFullObject>("document-requisition", ids) : new List<ViewDocDocumentRequisitionFullObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRequisitionObject>> GetFullSetByIds(List<int> ids)
    {
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentRequisitionObject>("document-requisition", ids) : new List<ViewDocDocumentRequisitionObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRequisitionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentRequisitionBaseObject>("document-requisition", ids) : new List<ViewDocDocumentRequisitionBaseObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionFullObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword may be null and is forwarded unchanged; no not-found check applies, so
        // finding no records gives an empty list rather than an exception.
        var dtos = await _dataBaseRepository.GetAll<ViewDocDocumentRequisitionFullObject>("document-requisition", cmmKeyword);
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionObject>> GetAllFull(string? cmmKeyword = null)
    {
        var dtos = await _dataBaseRepository.GetAllFull<ViewDocDocumentRequisitionObject>("document-requisition", cmmKeyword);
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var dtos = await _dataBaseRepository.GetAllBase<ViewDocDocumentRequisitionBaseObject>("document-requisition", cmmKeyword);
        return dtos;
    }

}
