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
/// Provides services for retrieving expense types, including support for asynchronous data access and
/// keyword filtering.
/// </summary>
/// <remarks>TypeExpenseService is typically used as a business logic layer between the application and the data
/// repository for expense type entities. All methods are asynchronous.</remarks>
public class TypeExpenseService : ITypeExpenseService
{
    #region Variables
    /// <summary>
    /// The logger instance used to record log events for the type expense service.
    /// </summary>
    /// <remarks>This logger is specific to the TypeExpenseService and can be used to track operations,
    /// diagnose issues, or audit actions related to type expense management. It should be injected via dependency
    /// injection to ensure consistent logging throughout the service.</remarks>
    private readonly ILogger<TypeExpenseService> _logger;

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
    /// Initializes a new instance of the TypeExpenseService class with the specified logger, mapper, data repository, and project settings.
    /// </summary>
    /// <param name="logger">The logger used to record diagnostic and operational information for the service.</param>
    /// <param name="mapper">The mapper used to convert data between domain models and data transfer objects.</param>
    /// <param name="dataBaseRepository">The repository responsible for data access and persistence operations related to expense types.</param>
    /// <param name="projectSettingsOptions">The options containing project-specific configuration settings, including database connection information.</param>
    /// <exception cref="ArgumentNullException">Thrown if any of the parameters is null.</exception>
    public TypeExpenseService(ILogger<TypeExpenseService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The logger is held but unused by the lookups in this class.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The mapper is stored even though results are returned exactly as the repository produces
        // them.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        // Each expense type lookup relies on this repository, so it is checked when the service is
        // built.
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only the options reference is null-conditional: a null Value or CYDEVEXMicroservices
        // section throws NullReferenceException, and a null DataBase value is reported as
        // ArgumentNullException on projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    #endregion

    #region Business

    /// <summary>
    /// Retrieves an expense type object by its unique identifier, optionally returning null if not found.
    /// </summary>
    /// <param name="id">The unique identifier of the expense type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">A value indicating whether to return null if no expense type with the specified identifier exists. If false, an
    /// exception is thrown when the expense type is not found.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the expense type object if found;
    /// otherwise, null if <paramref name="nullable"/> is true and no matching expense type exists.</returns>
    /// <exception cref="ApiException">Thrown if no expense type is found with the specified identifier and <paramref name="nullable"/> is false.</exception>
    public async Task<GasTypeExpenseObject?> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below skip the repository and are treated as missing; "type-expense" is
        // the entity key used by every lookup here.
        GasTypeExpenseObject? _typeExpense = id > 0 ? await _dataBaseRepository.GetById<GasTypeExpenseObject>("type-expense", id) : null;
        // A skipped lookup and an absent row both arrive as null, so the caller sees the same
        // outcome for each.
        if (_typeExpense == null && !nullable)
        {
            // NotFound is raised through ApiException; failures inside the repository are not
            // caught and keep their own type.
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeExpense;
    }

    /// <summary>
    /// Asynchronously retrieves a full view of an expense type by its unique identifier, optionally returning null if not found.
    /// </summary>
    /// <param name="id">The unique identifier of the expense type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the expense type is not found;
    /// otherwise, throws an exception if the expense type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the expense type view object if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching expense type exists.</returns>
    /// <exception cref="ApiException">Thrown if no expense type is found with the specified identifier and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<ViewGasTypeExpenseObject?> GetFullById(int id, bool nullable = false)
    {
        // Same guard: non-positive ids return null without querying, then the nullable rule
        // decides between null and NotFound.
        ViewGasTypeExpenseObject? _typeExpense = id > 0 ? await _dataBaseRepository.GetFullById<ViewGasTypeExpenseObject>("type-expense", id) : null;
        if (_typeExpense == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeExpense;
    }

    /// <summary>
    /// Retrieves a base expense type view by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the expense type to retrieve. Must be greater than zero to perform a lookup.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the expense type is not found;
    /// otherwise, throws an exception if the expense type does not exist.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the base expense type view if found;
    /// otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching expense type exists.</returns>
    /// <exception cref="ApiException">Thrown if no expense type is found with the specified identifier and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<ViewGasTypeExpenseBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // Same guard for the base view; only the repository method differs, not the entity key.
        ViewGasTypeExpenseBaseObject? _typeExpense = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGasTypeExpenseBaseObject>("type-expense", id) : null;
        if (_typeExpense == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeExpense;
    }

    /// <summary>
    /// Retrieves a list of expense type objects that match the specified set of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers for the expense types to retrieve. Only identifiers with existing matches are
    /// returned.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of expense type objects
    /// corresponding to the specified identifiers. If no identifiers are given, returns an empty list.</returns>
    public async Task<List<GasTypeExpenseObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query, and a null list throws
        // NullReferenceException on Count. Missing ids vanish from the result; for ids [2, 5] with
        // only 2 stored, one item comes back and no error is raised.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GasTypeExpenseObject>("type-expense", ids) : [];
    }

    /// <summary>
    /// Asynchronously retrieves a collection of expense type view objects that match the specified identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers used to filter and retrieve the corresponding expense type view objects. Only
    /// identifiers with matching records will be included in the result.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of expense type view
    /// objects corresponding to the specified identifiers. If no identifiers are given, the list will be empty.</returns>
    public async Task<List<ViewGasTypeExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list short-circuit; callers must compare counts if every requested id has to
        // exist.
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGasTypeExpenseObject>("type-expense", ids) : [];
    }

    /// <summary>
    /// Retrieves a collection of basic expense type information for the specified identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers used to select which expense types to retrieve. Only identifiers with matching records
    /// are included in the result.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of expense type objects
    /// corresponding to the provided identifiers. If no identifiers are given, the list will be empty.</returns>
    public async Task<List<ViewGasTypeExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same rule for the base view; the repository alone decides order and handling of repeated
        // ids.
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGasTypeExpenseBaseObject>("type-expense", ids) : [];
    }

    /// <summary>
    /// Retrieves an expense type business entity by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the expense type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the expense type is not found; otherwise, throws an exception if the expense type does not exist.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the <see cref="GasTypeExpenseObject"/> with the specified code if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see langword="true"/> and no matching expense type exists.</returns>
    /// <exception cref="ApiException">Thrown if no expense type is found with the specified code and <paramref name="nullable"/> is <see langword="false"/>.</exception>
    public async Task<GasTypeExpenseObject?> GetByCode(string code, bool nullable = false)
    {
        // The code reaches the repository unchecked, so null or empty codes are resolved there,
        // not here.
        GasTypeExpenseObject? _typeExpense = await _dataBaseRepository.GetByCode<GasTypeExpenseObject>("type-expense", code);
        if (_typeExpense == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeExpense;
    }

    /// <summary>
    /// Asynchronously retrieves a full view of an expense type by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the expense type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the expense type is not found;
    /// otherwise, throws an exception if the expense type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a <see
    /// cref="ViewGasTypeExpenseObject"/> with the specified code if found; otherwise, <see langword="null"/> if
    /// <paramref name="nullable"/> is <see langword="true"/> and no matching expense type exists.</returns>
    /// <exception cref="ApiException">Thrown if no expense type is found with the specified code and <paramref name="nullable"/>
    /// is <see langword="false"/>.</exception>
    public async Task<ViewGasTypeExpenseObject?> GetFullByCode(string code, bool nullable = false)
    {
        // No validation of code; only a null result triggers the nullable check.
        ViewGasTypeExpenseObject? _typeExpense = await _dataBaseRepository.GetFullByCode<ViewGasTypeExpenseObject>("type-expense", code);
        if (_typeExpense == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeExpense;
    }

    /// <summary>
    /// Retrieves an expense type view by its unique code.
    /// </summary>
    /// <param name="code">The unique code identifying the expense type to retrieve.</param>
    /// <param name="nullable">If <see langword="true"/>, returns <see langword="null"/> when the expense type is not found;
    /// otherwise, throws an exception if the expense type does not exist. The default is <see langword="false"/>.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a base expense type view with the
    /// specified code if found; otherwise, <see langword="null"/> if <paramref name="nullable"/> is <see
    /// langword="true"/> and no matching expense type exists.</returns>
    /// <exception cref="ApiException">Thrown if no expense type is found with the specified code and <paramref name="nullable"/> is
    /// <see langword="false"/>.</exception>
    public async Task<ViewGasTypeExpenseBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // The code is forwarded as given, and a missing match follows the same nullable rule as
        // the id lookups.
        ViewGasTypeExpenseBaseObject? _typeExpense = await _dataBaseRepository.GetBaseByCode<ViewGasTypeExpenseBaseObject>("type-expense", code);
        if (_typeExpense == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        return _typeExpense;
    }

    /// <summary>
    /// Retrieves all expense type objects, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the expense type objects.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of expense type objects
    /// that match the specified keyword.</returns>
    public async Task<List<GasTypeExpenseObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged; an empty match gives an empty list and never
        // NotFound.
        return await _dataBaseRepository.GetAll<GasTypeExpenseObject>("type-expense", cmmKeyword);
    }

    /// <summary>
    /// Asynchronously retrieves a complete list of all expense types, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the available expense types.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of expense type objects
    /// matching the specified keyword.</returns>
    public async Task<List<ViewGasTypeExpenseObject>> GetAllFull(string? cmmKeyword = null)
    {
        // The full listing never throws NotFound, whatever the keyword.
        return await _dataBaseRepository.GetAllFull<ViewGasTypeExpenseObject>("type-expense", cmmKeyword);
    }

    /// <summary>
    /// Retrieves all expense type view objects, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword passed to the repository to filter the expense types.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of expense type view objects
    /// that match the specified keyword.</returns>
    public async Task<List<ViewGasTypeExpenseBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Same keyword pass-through for the base view; an empty list is a normal result.
        return await _dataBaseRepository.GetAllBase<ViewGasTypeExpenseBaseObject>("type-expense", cmmKeyword);
    }
    #endregion Business
}
