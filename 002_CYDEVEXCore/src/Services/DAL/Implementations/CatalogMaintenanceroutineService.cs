using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Read-only lookups over the "catalog-maintenanceroutine" entries. Every method delegates to
    /// DataBaseRepository, adding only id and list guards and the not-found rule.
    /// </summary>
    public class CatalogMaintenanceroutineService : ICatalogMaintenanceroutineService
    {
        /// <summary>
        /// This key is shared by all repository calls in this class. Editing it changes which
        /// catalog every method reads.
        /// </summary>
        private const string TableName = "catalog-maintenanceroutine";

        private readonly ILogger<CatalogMaintenanceroutineService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public CatalogMaintenanceroutineService(
            ILogger<CatalogMaintenanceroutineService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked at construction, so a null one fails when the service is
            // built, not mid-request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // ?. guards only against a null options wrapper. A null Value or CYDEVEXMicroservices
            // raises NullReferenceException. A null DataBase raises ArgumentNullException with the
            // projectSettingsOptions name.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
                    ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Gets an object by its unique ID from the database.
        /// </summary>
        /// <param name="id">The unique identifier of the object to retrieve.</param>
        /// <param name="nullable">If false and not found, it throws an ApiException.</param>
        /// <returns>An object representing the data object, or null if not found and nullable is true.</returns>
        public async Task<ViewCatCatalogMaintenanceroutineFullObject?> GetById(int id, bool nullable = false)
        {
            // Non-positive ids never reach the repository and count as not found. For example,
            // GetById(0) throws NotFound, and GetById(0, true) returns null.
            var response = id > 0
                ? await _dataBaseRepository.GetById<ViewCatCatalogMaintenanceroutineFullObject>(TableName, id)
                : null;

            // The caller decides how absence is handled: the default throws
            // ApiException(NotFound), while nullable = true returns null.
            return response == null && !nullable
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : response;
        }

        /// <summary>
        /// Retrieves a detailed record from the database based on the specified identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the object to retrieve.</param>
        /// <param name="nullable">If false and not found, it throws an ApiException.</param>
        /// <returns>An object representing the data object, or null if not found and nullable is true.</returns>
        public async Task<ViewCatCatalogMaintenanceroutineObject?> GetFullById(int id, bool nullable = false)
        {
            // GetFullById returns ViewCatCatalogMaintenanceroutineObject, using the same id > 0
            // guard.
            var response = id > 0
                ? await _dataBaseRepository.GetFullById<ViewCatCatalogMaintenanceroutineObject>(TableName, id)
                : null;

            // This uses the same rule as GetById: it throws on null unless nullable is true.
            return response == null && !nullable
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : response;
        }

        /// <summary>
        /// Retrieves a base object from the database by its unique ID and returns it as an object.
        /// </summary>
        /// <param name="id">The unique identifier of the object to retrieve.</param>
        /// <param name="nullable">If false and not found, it throws an ApiException.</param>
        /// <returns>An object representing the data object, or null if not found and nullable is true.</returns>
        public async Task<ViewCatCatalogMaintenanceroutineBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base view also short-circuits ids of 0 or below before calling the repository.
            var response = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewCatCatalogMaintenanceroutineBaseObject>(TableName, id)
                : null;

            // Not found throws unless nullable is true, matching the other single-id lookups.
            return response == null && !nullable
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : response;
        }

        /// <summary>
        /// Asynchronously retrieves a collection of objects from the database based on a list of IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects corresponding to the provided IDs.</returns>
        public async Task<List<ViewCatCatalogMaintenanceroutineFullObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list and skips the query. A null list throws
            // NullReferenceException on Count. Missing ids raise no error, so the result may hold
            // fewer items than ids.
            return ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetSetByIds<ViewCatCatalogMaintenanceroutineFullObject>(TableName, ids);
        }

        /// <summary>
        /// Retrieves a set of objects from the database with detailed information based on the provided IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects representing the data objects corresponding to the input IDs.</returns>
        public async Task<List<ViewCatCatalogMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
            => ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogMaintenanceroutineObject>(TableName, ids);

        /// <summary>
        /// Retrieves a set of base objects from the database based on the provided IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects representing the data objects corresponding to the input IDs.</returns>
        public async Task<List<ViewCatCatalogMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
            => ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogMaintenanceroutineBaseObject>(TableName, ids);
        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogMaintenanceroutineFullObject>> GetAll(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAll<ViewCatCatalogMaintenanceroutineFullObject>(TableName, cmmKeyword);

        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogMaintenanceroutineObject>> GetAllFull(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAllFull<ViewCatCatalogMaintenanceroutineObject>(TableName, cmmKeyword);

        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogMaintenanceroutineBaseObject>> GetAllBase(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAllBase<ViewCatCatalogMaintenanceroutineBaseObject>(TableName, cmmKeyword);
    }
}
