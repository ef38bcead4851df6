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
/// Read-only access to document-rental records; each method passes the "document-rental" resource
/// name to the repository and chooses the detail level through the method it calls and the type it
/// requests.
/// </summary>
public class DocumentRentalService : IDocumentRentalService
{
    private readonly ILogger<DocumentRentalService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentRentalService(ILogger<DocumentRentalService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper raises here; a null Value or a null CYDEVEXMicroservices
        // would throw a NullReferenceException instead, because those member accesses use no
        // null-conditional operator.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// Gets a formatted object by Id
    /// Throws an ApiException if the entity is not found
    /// </summary>
    /// <param name="id">Id of the desired entity</param>
    /// <param name="nullable">If set to true, returns null if no entity is found, else throws an exception</param>
    public async Task<ViewDocDocumentRentalFullObject?> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository and counts as not found, so
        // GetById(0) throws a 404 unless nullable is true.
        var dto = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentRentalFullObject>("document-rental", id) : null;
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
    public async Task<ViewDocDocumentRentalObject?> GetFullById(int id, bool nullable = false)
    {
        // GetFullById asks for ViewDocDocumentRentalObject, while GetById asks for the FullObject
        // type, so the method names and the type names do not line up one to one.
        var dto = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentRentalObject>("document-rental", id) : null;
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
    public async Task<ViewDocDocumentRentalBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // Follows the same rule as GetById: ids of zero or below give null, and a null result
        // throws unless the caller passes nullable as true.
        var dto = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentRentalBaseObject>("document-rental", id) : null;
        if (dto is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return dto;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRentalFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a repository call; a null list throws
        // NullReferenceException on Count, and ids of zero or below are passed through unchecked.
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentRentalFullObject>("document-rental", ids) : new List<ViewDocDocumentRentalFullObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRentalObject>> GetFullSetByIds(List<int> ids)
    {
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentRentalObject>("document-rental", ids) : new List<ViewDocDocumentRentalObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of formatted objects from a list of Ids
    /// </summary>
    /// <param name="ids">List of Ids of desired entities</param>
    public async Task<List<ViewDocDocumentRentalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dtos = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentRentalBaseObject>("document-rental", ids) : new List<ViewDocDocumentRentalBaseObject>();
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRentalFullObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged; filtering is left entirely to the repository, and
        // this method adds no not-found check, so finding no records gives whatever list the
        // repository returns.
        var dtos = await _dataBaseRepository.GetAll<ViewDocDocumentRentalFullObject>("document-rental", cmmKeyword);
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRentalObject>> GetAllFull(string? cmmKeyword = null)
    {
        var dtos = await _dataBaseRepository.GetAllFull<ViewDocDocumentRentalObject>("document-rental", cmmKeyword);
        return dtos;
    }

    /// <summary>
    /// Gets a set of all formatted objects
    /// </summary>
    public async Task<List<ViewDocDocumentRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var dtos = await _dataBaseRepository.GetAllBase<ViewDocDocumentRentalBaseObject>("document-rental", cmmKeyword);
        return dtos;
    }

}
