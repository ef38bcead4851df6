using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations
{

    /// <summary>
    /// Implements business logic for managing doc-center-cost entities.
    /// Provides methods for retrieving data from the database.
    /// </summary>
    public class CenterCostService : ICenterCostService
    {
        // Logger instance for logging errors and debugging information.
        private readonly Microsoft.Extensions.Logging.ILogger<CenterCostService> _logger;
        // AutoMapper instance for mapping request/response objects to database entities.
        protected readonly IMapper _mapper;
        // Repository service to handle all database access operations for doc-center-cost entities.
        protected readonly DataBaseRepository _dataBaseRepository;
        // DataBase object containing database configurations.
        protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Initializes a new instance of the <see cref="CenterCostService"/> class.
        /// </summary>
        /// <param name="logger">Logger instance for error and info logging.</param>
        /// <param name="mapper">AutoMapper for object transformation.</param>
        /// <param name="dataBaseRepository">Service to handle doc-center-cost repository operations.</param>
        /// <param name="projectSettingsOptions">Project settings containing database configurations.</param>
        public CenterCostService(
            Microsoft.Extensions.Logging.ILogger<CenterCostService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Initialize service dependencies with null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null mapper fails here, at construction, with ArgumentNullException, so
            // CenterCostService is never created without one. The four checks run in parameter
            // order, and the exception names only the first null argument it meets. Correcting one
            // missing registration can therefore reveal the next one on a later attempt. The field
            // is protected and readonly, so derived services share this instance and cannot
            // reassign it.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Every read in this class goes through this repository with the fixed key
            // "center-cost". The id-based single lookups call it only for ids greater than zero.
            // Zero or a negative id counts as not found: it throws a 404 ApiException, or returns
            // null when nullable is true. The code-based lookups forward code as given, including
            // null or empty, and apply the same not-found rule to the result. The set lookups
            // return a new empty list for an empty id list without querying. A null list throws
            // NullReferenceException at ids.Count. The GetAll variants pass cmmKeyword through
            // unchanged, and null is the default. When no rows match, the list returned is
            // whatever the repository returns; no 404 is raised for it.
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional guards only projectSettingsOptions. A null options object
            // throws ArgumentNullException under that name. A null Value or CYDEVEXMicroservices
            // raises NullReferenceException instead, because the chain does not short-circuit past
            // its first link. If DataBase itself is null, the ?? throws ArgumentNullException
            // naming projectSettingsOptions, even though the options object is present. The
            // DataBase section is read once, here, and the same object is kept for this instance's
            // lifetime.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Retrieves a single doc-center-cost by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the doc-center-cost.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="DocCenterCostObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-center-cost is not found and nullable is false.</exception>
        public async Task<DocCenterCostObject> GetById(int id, bool nullable = false)
        {
            // Fetch the doc-center-cost by ID from the repository.
            var centerCostObject = id > 0 ? (await _dataBaseRepository.GetById<DocCenterCostObject>("center-cost", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (centerCostObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return centerCostObject;
        }


        /// <summary>
        /// Retrieves a single doc-center-cost by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the doc-center-cost.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewDocCenterCostObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-center-cost is not found and nullable is false.</exception>
        public async Task<ViewDocCenterCostObject> GetFullById(int id, bool nullable = false)
        {
            // Fetch the doc-center-cost by ID from the repository.
            var centerCostObject = id > 0 ? (await _dataBaseRepository.GetFullById<ViewDocCenterCostObject>("center-cost", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (centerCostObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return centerCostObject;
        }

        /// <summary>
        /// Retrieves a single doc-center-cost by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the doc-center-cost.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewDocCenterCostBaseObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-center-cost is not found and nullable is false.</exception>
        public async Task<ViewDocCenterCostBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Fetch the doc-center-cost by ID from the repository.
            var centerCostObject = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewDocCenterCostBaseObject>("center-cost", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (centerCostObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return centerCostObject;
        }

        /// <summary>
        /// Retrieves a list of doc-center-cost entities by their IDs.
        /// </summary>
        /// <param name="ids">List of doc-center-cost IDs.</param>
        /// <returns>List of <see cref="DocCenterCostObject"/> objects.</returns>
        public async Task<List<DocCenterCostObject>> GetSetByIds(List<int> ids)
        {
            // Fetch the doc-center-cost list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<DocCenterCostObject>("center-cost", ids)) : new List<DocCenterCostObject>();

        }

        /// <summary>
        /// Retrieves a list of doc-center-cost entities by their IDs.
        /// </summary>
        /// <param name="ids">List of doc-center-cost IDs.</param>
        /// <returns>List of <see cref="ViewDocCenterCostObject"/> objects.</returns>
        public async Task<List<ViewDocCenterCostObject>> GetFullSetByIds(List<int> ids)
        {
            // Fetch the doc-center-cost list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewDocCenterCostObject>("center-cost", ids)) : new List<ViewDocCenterCostObject>();
        }

        /// <summary>
        /// Retrieves a list of doc-center-cost entities by their IDs.
        /// </summary>
        /// <param name="ids">List of doc-center-cost IDs.</param>
        /// <returns>List of <see cref="ViewDocCenterCostBaseObject"/> objects.</returns>
        public async Task<List<ViewDocCenterCostBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Fetch the doc-center-cost list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewDocCenterCostBaseObject>("center-cost", ids)) : new List<ViewDocCenterCostBaseObject>();
        }

        /// <summary>
        /// Retrieves a single doc-center-cost by its Code.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="code">Code of the doc-center-cost.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="DocCenterCostObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-center-cost is not found and nullable is false.</exception>
        public async Task<DocCenterCostObject> GetByCode(string code, bool nullable = false)
        {
            // Fetch the doc-center-cost by Code from the repository.
            var centerCostObject = await _dataBaseRepository.GetByCode<DocCenterCostObject>("center-cost", code);
            // Throw an exception if the result is null and nullable is false.
            if (centerCostObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return centerCostObject;
        }

        /// <summary>
        /// Retrieves a single doc-center-cost by its Code.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="code">Code of the doc-center-cost.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewDocCenterCostObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-center-cost is not found and nullable is false.</exception>
        public async Task<ViewDocCenterCostObject> GetFullByCode(string code, bool nullable = false)
        {
            // Fetch the doc-center-cost by Code from the repository.
            var centerCostObject = await _dataBaseRepository.GetFullByCode<ViewDocCenterCostObject>("center-cost", code);
            // Throw an exception if the result is null and nullable is false.
            if (centerCostObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return centerCostObject;
        }

        /// <summary>
        /// Retrieves a single doc-center-cost by its Code.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="code">Code of the doc-center-cost.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewDocCenterCostBaseObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-center-cost is not found and nullable is false.</exception>
        public async Task<ViewDocCenterCostBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Fetch the doc-center-cost by Code from the repository.
            var centerCostObject = await _dataBaseRepository.GetBaseByCode<ViewDocCenterCostBaseObject>("center-cost", code);
            // Throw an exception if the result is null and nullable is false.
            if (centerCostObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return centerCostObject;
        }

        /// <summary>
        /// Retrieves all doc-center-cost, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="DocCenterCostObject"/> objects.</returns>
        public async Task<List<DocCenterCostObject>> GetAll(string? cmmKeyword = null)
        {
            // Fetch all the doc-center-cost list from the repository.
            var centerCostList = await _dataBaseRepository.GetAll<DocCenterCostObject>("center-cost", cmmKeyword);
            // Return the list.
            return centerCostList;
        }

        /// <summary>
        /// Retrieves all doc-center-cost, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewDocCenterCostObject"/> objects.</returns>
        public async Task<List<ViewDocCenterCostObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Fetch all the doc-center-cost list from the repository.
            var centerCostList = await _dataBaseRepository.GetAllFull<ViewDocCenterCostObject>("center-cost", cmmKeyword);
            // Return the list.
            return centerCostList;
        }

        /// <summary>
        /// Retrieves all doc-center-cost, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewDocCenterCostBaseObject"/> objects.</returns>
        public async Task<List<ViewDocCenterCostBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Fetch all the doc-center-cost list from the repository.
            var centerCostList = await _dataBaseRepository.GetAllBase<ViewDocCenterCostBaseObject>("center-cost", cmmKeyword);
            // Return the list.
            return centerCostList;
        }
    }

}
