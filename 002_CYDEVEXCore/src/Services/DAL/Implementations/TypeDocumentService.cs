using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Provides services for retrieving document type objects, including retrieval by identifier, code, or
/// set operations.
/// </summary>
/// <remarks>TypeDocumentService is typically used as a data access layer for document type entities in a larger
/// application. Not-found scenarios are controlled by the 'nullable' parameters, which determine whether
/// exceptions are thrown or null is returned. This service is suitable for use in dependency injection scenarios and
/// integrates logging, mapping, and database access via constructor injection.</remarks>
public class TypeDocumentService : ITypeDocumentService
{
    #region Variables
    /// <summary>
    /// The logger instance used to record log events for the type document service.
    /// </summary>
    /// <remarks>This logger is specific to the TypeDocumentService and can be used to track operations,
    /// diagnose issues, or audit actions related to type document management. It should be injected via dependency
    /// injection to ensure consistent logging throughout the service.</remarks>
    private readonly ILogger<TypeDocumentService> _logger;

    /// <summary>
    /// Provides access to the application's object mapping service for converting between models and view models.
    /// </summary>
    /// <remarks>
    /// The mapper instance is typically configured during application startup using dependency injection.
    /// Use this field to perform mapping operations throughout the service layer.
    /// </remarks>
    protected readonly IMapper _mapper;

    /// <summary>
    /// Provides data access operations for retrieving and persisting application data.
    /// </summary>
    /// <remarks>
    /// Use the DataBaseRepository class to perform CRUD operations and queries against the application's
    /// database. All methods are intended to abstract away low-level data access details and provide a consistent API
    /// for repository access. Thread safety depends on the underlying database provider and configuration. This class
    /// is typically used in conjunction with dependency injection frameworks.
    /// </remarks>
    protected readonly DataBaseRepository _dataBaseRepository;

    /// <summary>
    /// Provides read-only access to the application's database connection and configuration settings.
    /// </summary>
    /// <remarks>
    /// This field contains immutable database settings that are set during application initialization.
    /// It is intended for internal use to establish connections and perform database operations throughout the
    /// application. Since this value is declared as readonly, it cannot be reassigned after initialization, ensuring
    /// consistent database access behavior.
    /// </remarks>
    protected readonly DataBase _cydevexDataBaseOptions;
    #endregion Variables

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the TypeDocumentService class with the specified logger, mapper, data repository, and project settings.
    /// </summary>
    /// <param name="logger">The logger used to record diagnostic and operational information for the service.</param>
    /// <param name="mapper">The mapper used to convert data between domain models and data transfer objects.</param>
    /// <param name="dataBaseRepository">The repository responsible for data access and persistence operations related to document types.</param>
    /// <param name="projectSettingsOptions">The options containing project-specific configuration settings, including database connection information.</param>
    /// <exception cref="ArgumentNullException">Thrown if any of the parameters is null.</exception>
    public TypeDocumentService(ILogger<TypeDocumentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The logger is kept but no method below writes to it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The mapper is stored although every lookup returns repository objects unchanged.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        // All document type lookups depend on this repository, so a null one fails construction
        // instead of the first call.
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only the options wrapper is null-checked with ?.; a null Value or CYDEVEXMicroservices
        // section raises NullReferenceException, while a null DataBase section is reported as
        // ArgumentNullException naming projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    #region Business

    /// <summary>
    /// Retrieves a document type object by its unique identifier, optionally returning null if not found.
    /// </summary>
    /// <param name="id">The unique identifier of the document type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">A value indicating whether to return null if no document type with the specified identifier exists. If false, an
    /// exception is thrown when the document type is not found.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the document type object if found;
    /// otherwise, null if <paramref name="nullable"/> is true and no matching document type exists.</returns>
    /// <exception cref="ApiException">Thrown if no document type is found with the specified identifier and <paramref name="nullable"/> is false.</exception>
    public async Task<DocTypeDocumentObject?> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository and are treated as not found;
        // "type-document" is the entity key shared by every lookup in this class.
        DocTypeDocumentObject? _typeDocument = id > 0 ? await _dataBaseRepository.GetById<DocTypeDocumentObject>("type-document", id) : null;
        // An invalid id and a missing row are indistinguishable here; both throw unless nullable
        // is set.
        if (_typeDocument == null && !nullable)
        {
            // NotFound travels as an ApiException status; repository exceptions are not caught and
            // pass through unchanged.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeDocument;
    }

    /// <summary>
    /// Asynchronously retrieves a full view of a document type by its unique identifier, optionally returning null if not found.
    /// </summary>
    /// <param name="id">The unique identifier of the document type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the document type is not found;
    /// otherwise, throws an exception if the document type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the document type view object if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching document type exists.</returns>
    /// <exception cref="ApiException">Thrown if no document type is found with the specified identifier and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<ViewDocTypeDocumentObject?> GetFullById(int id, bool nullable = false)
    {
        // Same guard: an id of zero or below yields null without querying, then the nullable rule
        // applies.
        ViewDocTypeDocumentObject? _typeDocument = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocTypeDocumentObject>("type-document", id) : null;
        if (_typeDocument == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeDocument;
    }

    /// <summary>
    /// Retrieves a base document type view by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the document type is not found;
    /// otherwise, throws an exception if the document type does not exist.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the base document type view if found;
    /// otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching document type exists.</returns>
    /// <exception cref="ApiException">Thrown if no document type is found with the specified identifier and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<ViewDocTypeDocumentBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // Same guard for the base view, which uses its own repository method with the same entity
        // key.
        ViewDocTypeDocumentBaseObject? _typeDocument = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocTypeDocumentBaseObject>("type-document", id) : null;
        if (_typeDocument == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeDocument;
    }

    /// <summary>
    /// Retrieves a list of document type objects that match the specified set of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers for the document types to retrieve. Only identifiers with existing matches are
    /// returned.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of document type objects
    /// corresponding to the specified identifiers. If no identifiers are given, returns an empty list.</returns>
    public async Task<List<DocTypeDocumentObject>> GetSetByIds(List<int> ids)
    {
        // An empty list short-circuits to a new empty list so the repository is never asked for
        // zero ids; a null list throws NullReferenceException on Count. Unmatched ids are dropped
        // silently, so for ids [4, 8] with only 8 stored the result has one element.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocTypeDocumentObject>("type-document", ids) : [];
    }

    /// <summary>
    /// Asynchronously retrieves a collection of document type view objects that match the specified identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers used to filter and retrieve the corresponding document type view objects. Only
    /// identifiers with matching records will be included in the result.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of document type view
    /// objects corresponding to the specified identifiers. If no identifiers are given, the list will be empty.</returns>
    public async Task<List<ViewDocTypeDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list short-circuit and null behaviour; the result can be shorter than the
        // input without any error.
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocTypeDocumentObject>("type-document", ids) : [];
    }

    /// <summary>
    /// Retrieves a collection of basic document type information for the specified identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers used to select which document types to retrieve. Only identifiers with matching records
    /// are included in the result.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of document type objects
    /// corresponding to the provided identifiers. If no identifiers are given, the list will be empty.</returns>
    public async Task<List<ViewDocTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same rule for the base view; result order and duplicates follow whatever the repository
        // returns.
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocTypeDocumentBaseObject>("type-document", ids) : [];
    }

    /// <summary>
    /// Retrieves a document type business entity by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the document type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the document type is not found; otherwise, throws an exception if the document type does not exist.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the <see cref="DocTypeDocumentObject"/> with the specified code if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching document type exists.</returns>
    /// <exception cref="ApiException">Thrown if no document type is found with the specified code and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<DocTypeDocumentObject?> GetByCode(string code, bool nullable = false)
    {
        // The code is not validated, so null or empty values go straight to the repository and
        // only its result decides NotFound.
        DocTypeDocumentObject? _typeDocument = await _dataBaseRepository.GetByCode<DocTypeDocumentObject>("type-document", code);
        if (_typeDocument == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeDocument;
    }

    /// <summary>
    /// Asynchronously retrieves a full view of a document type by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the document type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the document type is not found;
    /// otherwise, throws an exception if the document type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a <see
    /// cref="ViewDocTypeDocumentObject"/> with the specified code if found; otherwise, <see langword="null"/> if
    /// <paramref name="nullable"/> is <see langword="true"/> and no matching document type exists.</returns>
    /// <exception cref="ApiException">Thrown if no document type is found with the specified code and <paramref name="nullable"/>
    /// is <see langword="false"/>.</exception>
    public async Task<ViewDocTypeDocumentObject?> GetFullByCode(string code, bool nullable = false)
    {
        // No guard on code; a null repository result is the sole trigger for the nullable check.
        ViewDocTypeDocumentObject? _typeDocument = await _dataBaseRepository.GetFullByCode<ViewDocTypeDocumentObject>("type-document", code);
        if (_typeDocument == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeDocument;
    }

    /// <summary>
    /// Retrieves a document type view by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the document type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the document type is not found;
    /// otherwise, throws an exception if the document type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a base document type view with the
    /// specified code if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see
    /// langword="true"/> and no matching document type exists.</returns>
    /// <exception cref="ApiException">Thrown if no document type is found with the specified code and <paramref name="nullable"/> is
    /// <see langword="false"/>.</exception>
    public async Task<ViewDocTypeDocumentBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // Same pass-through of code, with the shared nullable rule for missing matches.
        ViewDocTypeDocumentBaseObject? _typeDocument = await _dataBaseRepository.GetBaseByCode<ViewDocTypeDocumentBaseObject>("type-document", code);
        if (_typeDocument == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeDocument;
    }

    /// <summary>
    /// Retrieves all document type objects, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the document type objects.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of document type objects
    /// that match the specified keyword.</returns>
    public async Task<List<DocTypeDocumentObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is passed through, and its meaning is left to the repository; no match
        // gives an empty list, never NotFound.
        return await _dataBaseRepository.GetAll<DocTypeDocumentObject>("type-document", cmmKeyword);
    }

    /// <summary>
    /// Asynchronously retrieves a complete list of all document types, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the available document types.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of document type objects
    /// matching the specified keyword.</returns>
    public async Task<List<ViewDocTypeDocumentObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Listing never throws NotFound, even when the keyword filters out every row.
        return await _dataBaseRepository.GetAllFull<ViewDocTypeDocumentObject>("type-document", cmmKeyword);
    }

    /// <summary>
    /// Retrieves all document type view objects, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the document types.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of document type view objects
    /// that match the specified keyword.</returns>
    public async Task<List<ViewDocTypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Same keyword pass-through for the base view; an empty result is a valid empty list.
        return await _dataBaseRepository.GetAllBase<ViewDocTypeDocumentBaseObject>("type-document", cmmKeyword);
    }
    #endregion Business
}
