#region ========== USING ==========

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using AutoMapper;

#endregion

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Used to represent LocationService
    /// </summary>
    public class LocationService : ILocationService
    {
        #region ========== PROPERTIES ==========

        private readonly ILogger<LocationService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region ========== BUILDERS ==========

        /// <summary>
        /// Initializes a new instance of <see cref="LocationService"/>
        /// </summary>
        public LocationService(ILogger<LocationService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Constructor checks mirror the localization service, so configuration gaps surface
            // when the service is built.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options wrapper or a null DataBase section reports as
            // ArgumentNullException. A null link in between throws NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion

        #region ========== LOCATION ==========

        /// <summary>
        /// Get one Location object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="Location"/> unique key</param>
        /// <returns>A human readable Location object</returns>
        public async Task<GeoLocationObject> GetById(int id, bool nullable = false)
        {
            // Non-positive ids are treated as absent without querying. Id -3 gives a 404, or null
            // when nullable is true.
            GeoLocationObject? genLocationObject = id > 0
                ? await _dataBaseRepository.GetById<GeoLocationObject>("location", id)
                : null;

            // A null result throws a 404 ApiException unless nullable is true, in which case null
            // is returned despite the non-nullable signature.
            if (genLocationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return genLocationObject!;
        }

        /// <summary>
        /// Get one Location full object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="Location"/> unique key</param>
        /// <returns>A human readable Location object</returns>
        public async Task<ViewGeoLocationObject> GetFullById(int id, bool nullable = false)
        {
            // Full-detail lookup with the same positive-id guard and the same not-found handling.
            ViewGeoLocationObject? viewGenLocationObject = id > 0
                ? await _dataBaseRepository.GetFullById<ViewGeoLocationObject>("location", id)
                : null;

            if (viewGenLocationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocationObject!;
        }

        /// <summary>
        /// Get one Location base object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="Location"/> unique key</param>
        /// <returns>A human readable Location object</returns>
        public async Task<ViewGeoLocationBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-detail lookup with the same positive-id guard and the same not-found handling.
            ViewGeoLocationBaseObject? viewGenLocationBaseObject = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewGeoLocationBaseObject>("location", id)
                : null;

            if (viewGenLocationBaseObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocationBaseObject!;
        }

        /// <summary>
        /// Get one Location objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="Location"/> unique keys</param>
        /// <returns>A human readable Location objects list</returns>
        public async Task<List<GeoLocationObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list short-circuits to a new empty list, so the repository is never
            // asked for zero keys. Set lookups never throw not-found.
            return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<GeoLocationObject>("location", ids)
            : new List<GeoLocationObject>();
        }

        /// <summary>
        /// Get one Location full objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="Location"/> unique keys</param>
        /// <returns>A human readable Location objects list</returns>
        public async Task<List<ViewGeoLocationObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-detail list with the same empty-list shortcut and no 404 on misses.
            return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewGeoLocationObject>("location", ids)
            : new List<ViewGeoLocationObject>();
        }

        /// <summary>
        /// Get one Location base objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="Location"/> unique keys</param>
        /// <returns>A human readable Location objects list</returns>
        public async Task<List<ViewGeoLocationBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-detail list with the same empty-list shortcut and no 404 on misses.
            return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewGeoLocationBaseObject>("location", ids)
            : new List<ViewGeoLocationBaseObject>();
        }

        /// <summary>
        /// Get one Location object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="Location"/> unique code</param>
        /// <returns>A human readable Location object</returns>
        public async Task<GeoLocationObject> GetByCode(string code, bool nullable = false)
        {
            // No local check on the code value. Whatever the repository returns decides the
            // outcome, and only null leads to the 404 below.
            GeoLocationObject? genLocationObject = await _dataBaseRepository.GetByCode<GeoLocationObject>("location", code);
            // With nullable false, a code that matches nothing always ends in a 404 ApiException.
            if (genLocationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return genLocationObject!;
        }

        /// <summary>
        /// Get one Location full object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="Location"/> unique code</param>
        /// <returns>A human readable Location object</returns>
        public async Task<ViewGeoLocationObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewGeoLocationObject? viewGenLocationObject = await _dataBaseRepository.GetFullByCode<ViewGeoLocationObject>("location", code);
            if (viewGenLocationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocationObject!;
        }

        /// <summary>
        /// Get one Location base object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="Location"/> unique code</param>
        /// <returns>A human readable Location object</returns>
        public async Task<ViewGeoLocationBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewGeoLocationBaseObject? viewGenLocationBaseObject = await _dataBaseRepository.GetBaseByCode<ViewGeoLocationBaseObject>("location", code);
            if (viewGenLocationBaseObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocationBaseObject!;
        }

        /// <summary>
        /// Get one Location objects data list
        /// </summary>
        /// <returns>A human readable Location objects list</returns>
        public async Task<List<GeoLocationObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword goes to the repository untouched. An empty match yields an empty list,
            // never a 404.
            List<GeoLocationObject> genLocationObjectList = await _dataBaseRepository.GetAll<GeoLocationObject>("location", cmmKeyword);
            return genLocationObjectList;
        }

        /// <summary>
        /// Get one Location full objects data list
        /// </summary>
        /// <returns>A human readable Location objects list</returns>
        public async Task<List<ViewGeoLocationObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewGeoLocationObject> viewGenLocationObjectList = await _dataBaseRepository.GetAllFull<ViewGeoLocationObject>("location", cmmKeyword);
            return viewGenLocationObjectList;
        }

        /// <summary>
        /// Get one Location base objects data list
        /// </summary>
        /// <returns>A human readable Location objects list</returns>
        public async Task<List<ViewGeoLocationBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewGeoLocationBaseObject> viewGenLocationBaseObjectList = await _dataBaseRepository.GetAllBase<ViewGeoLocationBaseObject>("location", cmmKeyword);
            return viewGenLocationBaseObjectList;
        }

        #endregion
    }
}
