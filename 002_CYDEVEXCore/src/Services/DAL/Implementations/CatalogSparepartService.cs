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
    /// Implements business logic for managing doc-catalog-sparepart entities.
    /// Provides methods for retrieving data from the database.
    /// </summary>
    public class CatalogSparepartService : ICatalogSparepartService
    {
        // Logger instance for logging errors and debugging information.
        private readonly Microsoft.Extensions.Logging.ILogger<CatalogSparepartService> _logger;
        // AutoMapper instance for mapping request/response objects to database entities.
        protected readonly IMapper _mapper;
        // Repository service to handle all database access operations for doc-catalog-sparepart entities.
        protected readonly DataBaseRepository _dataBaseRepository;
        // DataBase object containing database configurations.
        protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogSparepartService"/> class.
        /// </summary>
        /// <param name="logger">Logger instance for error and info logging.</param>
        /// <param name="mapper">AutoMapper for object transformation.</param>
        /// <param name="dataBaseRepository">Service to handle doc-catalog-sparepart repository operations.</param>
        /// <param name="projectSettingsOptions">Project settings containing database configurations.</param>
        public CatalogSparepartService(
            Microsoft.Extensions.Logging.ILogger<CatalogSparepartService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Initialize service dependencies with null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null mapper fails here, at construction, with ArgumentNullException. The
            // dependency injection container therefore cannot hand out a half-built service, and
            // no later request has to meet the missing dependency. Each dependency is checked in
            // its own statement, so the exception names the first argument that is null, in
            // parameter order: logger, then mapper, then repository, then options. If several are
            // missing, only the first is reported. The field is protected and readonly, so a
            // derived service can read it but cannot swap it after construction.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Every lookup in this class reads through this repository, always passing the fixed
            // key "catalog-sparepart". The single-record methods only call it when id is greater
            // than zero. An id of 0 or a negative id skips the database and is treated as not
            // found: it throws 404 unless nullable is true, in which case it returns null. The set
            // methods only call it when the list is not empty, and an empty list returns a new
            // empty list. A null list throws NullReferenceException at ids.Count before the
            // repository is reached. GetAll, GetAllFull and GetAllBase pass the keyword through as
            // given, including null, with no check here.
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional only guards projectSettingsOptions itself. If it is null, the
            // whole chain yields null and ArgumentNullException is thrown with that name. If Value
            // or CYDEVEXMicroservices is null, the chain does not stop there, and a
            // NullReferenceException follows instead. If the chain reaches a DataBase section that
            // is null, the same ArgumentNullException naming projectSettingsOptions is thrown,
            // even though the options object exists. The section is read once, here. The service
            // holds that DataBase object for its lifetime rather than re-reading the options on
            // each call.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Retrieves a single doc-catalog-sparepart by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the doc-catalog-sparepart.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewCatCatalogSparepartFullObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-catalog-sparepart is not found and nullable is false.</exception>
        public async Task<ViewCatCatalogSparepartFullObject> GetById(int id, bool nullable = false)
        {
            // Fetch the doc-catalog-sparepart by ID from the repository.
            var catalogSparepartObject = id > 0 ? (await _dataBaseRepository.GetById<ViewCatCatalogSparepartFullObject>("catalog-sparepart", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (catalogSparepartObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return catalogSparepartObject;
        }


        /// <summary>
        /// Retrieves a single doc-catalog-sparepart by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the doc-catalog-sparepart.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewCatCatalogSparepartObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-catalog-sparepart is not found and nullable is false.</exception>
        public async Task<ViewCatCatalogSparepartObject> GetFullById(int id, bool nullable = false)
        {
            // Fetch the doc-catalog-sparepart by ID from the repository.
            var catalogSparepartObject = id > 0 ? (await _dataBaseRepository.GetFullById<ViewCatCatalogSparepartObject>("catalog-sparepart", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (catalogSparepartObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return catalogSparepartObject;
        }

        /// <summary>
        /// Retrieves a single doc-catalog-sparepart by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the doc-catalog-sparepart.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewCatCatalogSparepartBaseObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the doc-catalog-sparepart is not found and nullable is false.</exception>
        public async Task<ViewCatCatalogSparepartBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Fetch the doc-catalog-sparepart by ID from the repository.
            var catalogSparepartObject = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewCatCatalogSparepartBaseObject>("catalog-sparepart", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (catalogSparepartObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return catalogSparepartObject;
        }

        /// <summary>
        /// Retrieves a list of doc-catalog-sparepart entities by their IDs.
        /// </summary>
        /// <param name="ids">List of doc-catalog-sparepart IDs.</param>
        /// <returns>List of <see cref="ViewCatCatalogSparepartFullObject"/> objects.</returns>
        public async Task<List<ViewCatCatalogSparepartFullObject>> GetSetByIds(List<int> ids)
        {
            // Fetch the doc-catalog-sparepart list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<ViewCatCatalogSparepartFullObject>("catalog-sparepart", ids)) : new List<ViewCatCatalogSparepartFullObject>();

        }

        /// <summary>
        /// Retrieves a list of doc-catalog-sparepart entities by their IDs.
        /// </summary>
        /// <param name="ids">List of doc-catalog-sparepart IDs.</param>
        /// <returns>List of <see cref="ViewCatCatalogSparepartObject"/> objects.</returns>
        public async Task<List<ViewCatCatalogSparepartObject>> GetFullSetByIds(List<int> ids)
        {
            // Fetch the doc-catalog-sparepart list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogSparepartObject>("catalog-sparepart", ids)) : new List<ViewCatCatalogSparepartObject>();
        }

        /// <summary>
        /// Retrieves a list of doc-catalog-sparepart entities by their IDs.
        /// </summary>
        /// <param name="ids">List of doc-catalog-sparepart IDs.</param>
        /// <returns>List of <see cref="ViewCatCatalogSparepartBaseObject"/> objects.</returns>
        public async Task<List<ViewCatCatalogSparepartBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Fetch the doc-catalog-sparepart list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogSparepartBaseObject>("catalog-sparepart", ids)) : new List<ViewCatCatalogSparepartBaseObject>();
        }

        /// <summary>
        /// Retrieves all doc-catalog-sparepart, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewCatCatalogSparepartFullObject"/> objects.</returns>
        public async Task<List<ViewCatCatalogSparepartFullObject>> GetAll(string? cmmKeyword = null)
        {
            // Fetch all the doc-catalog-sparepart list from the repository.
            var catalogSparepartList = await _dataBaseRepository.GetAll<ViewCatCatalogSparepartFullObject>("catalog-sparepart", cmmKeyword);
            // Return the list.
            return catalogSparepartList;
        }

        /// <summary>
        /// Retrieves all doc-catalog-sparepart, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewCatCatalogSparepartObject"/> objects.</returns>
        public async Task<List<ViewCatCatalogSparepartObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Fetch all the doc-catalog-sparepart list from the repository.
            var catalogSparepartList = await _dataBaseRepository.GetAllFull<ViewCatCatalogSparepartObject>("catalog-sparepart", cmmKeyword);
            // Return the list.
            return catalogSparepartList;
        }

        /// <summary>
        /// Retrieves all doc-catalog-sparepart, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewCatCatalogSparepartBaseObject"/> objects.</returns>
        public async Task<List<ViewCatCatalogSparepartBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Fetch all the doc-catalog-sparepart list from the repository.
            var catalogSparepartList = await _dataBaseRepository.GetAllBase<ViewCatCatalogSparepartBaseObject>("catalog-sparepart", cmmKeyword);
            // Return the list.
            return catalogSparepartList;
        }
    }

}
