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
    /// Read-only lookups over the "catalog-equipment" entries. All access goes through
    /// DataBaseRepository, and results are returned as the repository gives them.
    /// </summary>
    public class CatalogEquipmentService : ICatalogEquipmentService
    {
        /// <summary>
        /// Every repository call uses this key, so it alone decides which catalog these methods
        /// read.
        /// </summary>
        private const string TableName = "catalog-equipment";

        private readonly ILogger<CatalogEquipmentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public CatalogEquipmentService(
            ILogger<CatalogEquipmentService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null dependencies fail at construction time, so a misconfigured container surfaces
            // before any request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options wrapper is short-circuited by ?. here. A null Value or
            // CYDEVEXMicroservices throws NullReferenceException. A null DataBase throws
            // ArgumentNullException named projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
                    ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Gets an object by its unique ID from the database.
        /// </summary>
        /// <param name="id">The unique identifier of the object to retrieve.</param>
        /// <param name="nullable">If false and not found, it throws an ApiException.</param>
        /// <returns>An object representing the data object, or null if not found and nullable is true.</returns>
        public async Task<ViewCatCatalogEquipmentFullObject?> GetById(int id, bool nullable = false)
        {
            // Ids of 0 or below are never sent to the repository and are treated as not found. For
            // example, GetById(-5) throws NotFound, and GetById(-5, true) returns null.
            var response = id > 0
                ? await _dataBaseRepository.GetById<ViewCatCatalogEquipmentFullObject>(TableName, id)
                : null;

            // Absence turns into ApiException(NotFound) unless nullable is true, in which case
            // null is returned.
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
        public async Task<ViewCatCatalogEquipmentObject?> GetFullById(int id, bool nullable = false)
        {
            // GetFullById returns ViewCatCatalogEquipmentObject, and the same positive-id guard
            // applies.
            var response = id > 0
                ? await _dataBaseRepository.GetFullById<ViewCatCatalogEquipmentObject>(TableName, id)
                : null;

            // This applies the same not-found rule as GetById.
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
        public async Task<ViewCatCatalogEquipmentBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base view keeps the same guard: non-positive ids short-circuit to null before
            // the not-found check.
            var response = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewCatCatalogEquipmentBaseObject>(TableName, id)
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
        public async Task<List<ViewCatCatalogEquipmentFullObject>> GetSetByIds(List<int> ids)
        {
            // An empty list yields a fresh empty list with no query. A null list throws
            // NullReferenceException on Count. Unknown ids are not reported, so fewer results than
            // ids is possible.
            return ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetSetByIds<ViewCatCatalogEquipmentFullObject>(TableName, ids);
        }

        /// <summary>
        /// Retrieves a set of objects from the database with detailed information based on the provided IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects representing the data objects corresponding to the input IDs.</returns>
        public async Task<List<ViewCatCatalogEquipmentObject>> GetFullSetByIds(List<int> ids)
            => ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogEquipmentObject>(TableName, ids);

        /// <summary>
        /// Retrieves a set of base objects from the database based on the provided IDs.
        /// </summary>
        /// <param name="ids">A list of unique identifiers of the objects to retrieve.</param>
        /// <returns>A collection of objects representing the data objects corresponding to the input IDs.</returns>
        public async Task<List<ViewCatCatalogEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
            => ids.Count <= 0
                ? []
                : await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogEquipmentBaseObject>(TableName, ids);
        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogEquipmentFullObject>> GetAll(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAll<ViewCatCatalogEquipmentFullObject>(TableName, cmmKeyword);

        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogEquipmentObject>> GetAllFull(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAllFull<ViewCatCatalogEquipmentObject>(TableName, cmmKeyword);

        /// <summary>
        /// Retrieves a list of objects from the database that match the specified filter criteria.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the objects by.</param>
        /// <returns>A list of objects representing the data objects that match the filter.</returns>
        public async Task<List<ViewCatCatalogEquipmentBaseObject>> GetAllBase(string? cmmKeyword = null)
            => await _dataBaseRepository.GetAllBase<ViewCatCatalogEquipmentBaseObject>(TableName, cmmKeyword);
    }
}
