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
/// Provides services for retrieving contract types, by identifier, code, set of identifiers or keyword.
/// </summary>
/// <remarks>TypeContractService is designed for dependency injection and expects properly configured dependencies. 
/// All methods are asynchronous. Thread safety depends on the implementations of the injected dependencies.</remarks>
public class TypeContractService : ITypeContractService
{
    #region Variables
    /// <summary>
    /// The logger instance used to record log events for the type contract service.
    /// </summary>
    /// <remarks>This logger is specific to the TypeContractService and can be used to track operations,
    /// diagnose issues, or audit actions related to type contract management. It should be injected via dependency
    /// injection to ensure consistent logging throughout the service.</remarks>
    private readonly ILogger<TypeContractService> _logger;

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
    /// Initializes a new instance of the TypeContractService class with the specified logger, mapper, data repository,
    /// and project settings.
    /// </summary>
    /// <param name="logger">The logger used to record diagnostic and operational information for the service.</param>
    /// <param name="mapper">The mapper used to convert data between domain models and data transfer objects.</param>
    /// <param name="dataBaseRepository">The repository responsible for data access and persistence operations related to type contracts.</param>
    /// <param name="projectSettingsOptions">The options containing project-specific configuration settings, including database connection information.</param>
    /// <exception cref="ArgumentNullException">Thrown if any of the parameters is null.</exception>
    public TypeContractService(ILogger<TypeContractService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The logger is stored but no method in this class writes to it, so removing it only
        // changes what the container must supply.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The mapper is held for symmetry with the other fields; the lookups here return
        // repository results directly and never map them.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        // Every lookup in this class goes through this repository, so it is the one dependency
        // whose absence would break each method.
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null options wrapper throws here, but a null Value or a null CYDEVEXMicroservices
        // section throws NullReferenceException instead, because only the options reference itself
        // is null-conditional. A null DataBase value reaches the coalesce and is also reported as
        // ArgumentNullException on projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    #region Business

    /// <summary>
    /// Retrieves a contract type object by its unique identifier, optionally returning null if not found.
    /// </summary>
    /// <param name="id">The unique identifier of the contract type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">A value indicating whether to return null if no contract type with the specified identifier exists. If false, an
    /// exception is thrown when the contract type is not found.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the contract type object if found;
    /// otherwise, null if <paramref name="nullable"/> is true and no matching contract type exists.</returns>
    /// <exception cref="ApiException">Thrown if no contract type is found with the specified identifier and <paramref name="nullable"/> is false.</exception>
    public async Task<CntTypeContractObject?> GetById(int id, bool nullable = false)
    {
        // Zero and negative ids skip the repository call and count as not found, so GetById(0)
        // throws NotFound by default and returns null with nullable set. The string
        // "type-contract" selects the entity at the repository and must match across all twelve
        // lookups in this class.
        CntTypeContractObject? _typeContract = id > 0 ? await _dataBaseRepository.GetById<CntTypeContractObject>("type-contract", id) : null;
        // Both a skipped lookup and an empty repository result end here, so the caller cannot tell
        // an invalid id from a missing row.
        if (_typeContract == null && !nullable)
        {
            // The NotFound code is carried by ApiException so callers higher up can turn it into a
            // not-found response; a repository failure is not caught and surfaces as its own
            // exception.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeContract;
    }

    /// <summary>
    /// Asynchronously retrieves a full view of a contract type by its unique identifier, optionally returning null if not found.
    /// </summary>
    /// <param name="id">The unique identifier of the contract type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the contract type is not found;
    /// otherwise, throws an exception if the contract type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the contract type view object if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching contract type exists.</returns>
    /// <exception cref="ApiException">Thrown if no contract type is found with the specified identifier and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<ViewCntTypeContractObject?> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: any id of zero or below returns null without a database round
        // trip, then falls to the nullable check.
        ViewCntTypeContractObject? _typeContract = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntTypeContractObject>("type-contract", id) : null;
        if (_typeContract == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeContract;
    }

    /// <summary>
    /// Retrieves a base contract type view by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the contract type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the contract type is not found;
    /// otherwise, throws an exception if the contract type does not exist.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the base contract type view if found;
    /// otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching contract type exists.</returns>
    /// <exception cref="ApiException">Thrown if no contract type is found with the specified identifier and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<ViewCntTypeContractBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // Same short-circuit for ids of zero or below; the base view uses a separate repository
        // method but the same entity key.
        ViewCntTypeContractBaseObject? _typeContract = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntTypeContractBaseObject>("type-contract", id) : null;
        if (_typeContract == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeContract;
    }

    /// <summary>
    /// Retrieves a list of contract type objects that match the specified set of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers for the contract types to retrieve. Only identifiers with existing matches are
    /// returned.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of contract type objects
    /// corresponding to the specified identifiers. If no identifiers are given, returns an empty list.</returns>
    public async Task<List<CntTypeContractObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without calling the repository, so an empty
        // IN-style query is never sent. A null list throws NullReferenceException on Count. Ids
        // with no match are dropped rather than reported, so callers needing every id must compare
        // counts; for ids [3, 9] with only 3 stored, the result holds one item and no error is
        // raised.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntTypeContractObject>("type-contract", ids) : [];
    }

    /// <summary>
    /// Asynchronously retrieves a collection of contract type view objects that match the specified identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers used to filter and retrieve the corresponding contract type view objects. Only
    /// identifiers with matching records will be included in the result.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of contract type view
    /// objects corresponding to the specified identifiers. If no identifiers are given, the list will be empty.</returns>
    public async Task<List<ViewCntTypeContractObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list short-circuit and null behaviour as GetSetByIds; missing ids are
        // silently absent from the result.
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntTypeContractObject>("type-contract", ids) : [];
    }

    /// <summary>
    /// Retrieves a collection of basic contract type information for the specified identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers used to select which contract types to retrieve. Only identifiers with matching records
    /// are included in the result.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of contract type objects
    /// corresponding to the provided identifiers. If no identifiers are given, the list will be empty.</returns>
    public async Task<List<ViewCntTypeContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same empty-list short-circuit; the returned list may be shorter than ids and is not
        // guaranteed to follow their order.
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntTypeContractBaseObject>("type-contract", ids) : [];
    }

    /// <summary>
    /// Retrieves a contract type business entity by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the contract type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the contract type is not found; otherwise, throws an exception if the contract type does not exist.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the <see cref="CntTypeContractObject"/> with the specified code if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching contract type exists.</returns>
    /// <exception cref="ApiException">Thrown if no contract type is found with the specified code and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<CntTypeContractObject?> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, the code is passed to the repository unchecked, so null or empty
        // codes reach the query and only the repository decides the outcome.
        CntTypeContractObject? _typeContract = await _dataBaseRepository.GetByCode<CntTypeContractObject>("type-contract", code);
        if (_typeContract == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeContract;
    }

    /// <summary>
    /// Asynchronously retrieves a full view of a contract type by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the contract type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the contract type is not found;
    /// otherwise, throws an exception if the contract type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a <see
    /// cref="ViewCntTypeContractObject"/> with the specified code if found; otherwise, <see langword="null"/> if
    /// <paramref name="nullable"/> is <see langword="true"/> and no matching contract type exists.</returns>
    /// <exception cref="ApiException">Thrown if no contract type is found with the specified code and <paramref name="nullable"/>
    /// is <see langword="false"/>.</exception>
    public async Task<ViewCntTypeContractObject?> GetFullByCode(string code, bool nullable = false)
    {
        // No guard on code here either; a null result from the repository is the only signal used
        // to decide NotFound.
        ViewCntTypeContractObject? _typeContract = await _dataBaseRepository.GetFullByCode<ViewCntTypeContractObject>("type-contract", code);
        if (_typeContract == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeContract;
    }

    /// <summary>
    /// Retrieves a contract type view by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the contract type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the contract type is not found;
    /// otherwise, throws an exception if the contract type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a base contract type view with the
    /// specified code if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see
    /// langword="true"/> and no matching contract type exists.</returns>
    /// <exception cref="ApiException">Thrown if no contract type is found with the specified code and <paramref name="nullable"/> is
    /// <see langword="false"/>.</exception>
    public async Task<ViewCntTypeContractBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // The code is forwarded as given, and a missing match follows the same nullable rule as
        // the id lookups.
        ViewCntTypeContractBaseObject? _typeContract = await _dataBaseRepository.GetBaseByCode<ViewCntTypeContractBaseObject>("type-contract", code);
        if (_typeContract == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeContract;
    }

    /// <summary>
    /// Retrieves all contract type objects, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the contract type objects.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of contract type objects
    /// that match the specified keyword.</returns>
    public async Task<List<CntTypeContractObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded as is; whether null means "no filter" is decided by the
        // repository. An empty result is returned as an empty list, never as NotFound.
        return await _dataBaseRepository.GetAll<CntTypeContractObject>("type-contract", cmmKeyword);
    }

    /// <summary>
    /// Asynchronously retrieves a complete list of all contract types, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the available contract types.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of contract type objects
    /// matching the specified keyword.</returns>
    public async Task<List<ViewCntTypeContractObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Listing methods never throw NotFound, even when the keyword matches nothing.
        return await _dataBaseRepository.GetAllFull<ViewCntTypeContractObject>("type-contract", cmmKeyword);
    }

    /// <summary>
    /// Retrieves all contract type view objects, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the contract types.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of contract type view objects
    /// that match the specified keyword.</returns>
    public async Task<List<ViewCntTypeContractBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // The base listing uses the same keyword pass-through and also returns an empty list
        // rather than an error when nothing matches.
        return await _dataBaseRepository.GetAllBase<ViewCntTypeContractBaseObject>("type-contract", cmmKeyword);
    }
    #endregion Business
}
