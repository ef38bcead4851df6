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
    /// Read-only lookups over the "catalog-activity" entries. Every query goes through
    /// DataBaseRepository, and nothing here writes, caches or maps results.
    /// </summary>
    public class CatalogActivityService : ICatalogActivityService
    {
        /// <summary>
        /// This key is passed to every repository call and selects which catalog is read. Changing
        /// it redirects all nine lookups at once.
        /// </summary>
        private const string TableName = "catalog-activity";

        private readonly ILogger<CatalogActivityService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public CatalogActivityService(
            ILogger<CatalogActivityService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each null dependency fails here, at construction, rather than on the first lookup.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional covers only a null options wrapper. A null Value or
            // CYDEVEXMicroservices throws NullReferenceException instead. A null DataBase section
            // is reported under the projectSettingsOptions name.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
                    ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Gets an object by its unique ID from the database.
        /// </summary>
        /// <param name="id">The unique identifier of the object to retrieve.</param>
        /// <param name="nullable">If false and not found, it throws an ApiException.</param>
        /// <returns>An object representing the data object, or null if not found and nullable is true.</returns>
        public async Task<ViewCatCatalogActivityFullObject?> GetById(int id, bool nullable = false)
        {
            // Zero and negative ids skip the database call and count as not found. So GetById(0)
            // throws NotFound, while GetById(0, true) returns null.
            var response = id > 0
                ? await _dataBaseRepository.GetById<ViewCatCatalogActivityFullObject>(TableName, id)
                : null;

            // A missing entry becomes an ApiException carrying NotFound. It is null only when the
            // caller passed nullable = true.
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
        public async Task<ViewCatCatalogActivityObject?> GetFullById(int id, bool nullable = false)
        {
            // This returns the ViewCatCatalogActivityObject type through GetFullById, and the same
            // id > 0 guard applies.
            var response = id > 0
                ? await _dataBaseRepository.GetFullById<ViewCatCatalogActivityObject>(TableName, id)
                : null;

            // The not-found rule is the same as in GetById: it throws unless nullable is true.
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
        public async Task<ViewCatCatalogActivityBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base view follows the same guard: an id of 0 or less never reaches the
            // repository.
            var response = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewCatCatalogActivityBaseObject>(TableName, id)
                : null;

            return response == null && !nullable
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : response;
        }

        /// <summary>
        /// Asynchronously retrieves a collection of objects from the database based on a list of IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects corresponding to the provided IDs.</returns>
        public async Task<List<ViewCatCatalogActivityFullObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without querying. A null list throws
            // NullReferenceException on Count. Ids with no entry raise no error here, so the
            // result can be shorter than the input.
            return ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetSetByIds<ViewCatCatalogActivityFullObject>(TableName, ids);
        }

        /// <summary>
        /// Retrieves a set of objects from the database with detailed information based on the provided IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects representing the data objects corresponding to the input IDs.</returns>
        public async Task<List<ViewCatCatalogActivityObject>> GetFullSetByIds(List<int> ids)
            => ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogActivityObject>(TableName, ids);

        /// <summary>
        /// Retrieves a set of base objects from the database based on the provided IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects representing the data objects corresponding to the input IDs.</returns>
        public async Task<List<ViewCatCatalogActivityBaseObject>> GetBaseSetByIds(List<int> ids)
            => ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogActivityBaseObject>(TableName, ids);
        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogActivityFullObject>> GetAll(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAll<ViewCatCatalogActivityFullObject>(TableName, cmmKeyword);

        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogActivityObject>> GetAllFull(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAllFull<ViewCatCatalogActivityObject>(TableName, cmmKeyword);

        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogActivityBaseObject>> GetAllBase(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAllBase<ViewCatCatalogActivityBaseObject>(TableName, cmmKeyword);
    }
}
