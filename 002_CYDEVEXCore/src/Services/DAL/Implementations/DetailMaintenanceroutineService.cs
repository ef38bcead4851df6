using AutoMapper;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// This class provides methods for detailmaintenanceroutine service
    /// </summary>
    public class DetailMaintenanceroutineService : IDetailMaintenanceroutineService
    {
        /// <summary>
        /// The logger for the <see cref="DetailMaintenanceroutineService"/> class
        /// </summary>
        private readonly ILogger<DetailMaintenanceroutineService> _logger;

        /// <summary>
        /// The mapper used to map objects
        /// </summary>
        protected readonly IMapper _mapper;
        /// <summary>
        /// The data base repository object
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Gets or sets the cydevex data base options
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;
        #region CONSTRUCTEUR

        /// <summary>
        /// Initializes a new instance of the DetailMaintenanceroutineService class
        /// </summary>
        /// <param name="logger"> The logger to be used </param>
        /// <param name="mapper"> The mapper object </param>
        /// <param name="dataBaseRepository"> The data base repository object </param>
        public DetailMaintenanceroutineService(ILogger<DetailMaintenanceroutineService> logger, IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // A null dependency fails here at construction, so later lookups can use the fields
            // without checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // The repository is the only data source. Every lookup below passes it the
            // "detail-maintenanceroutine" key together with the target type.
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options object is caught by ?.; a null Value or CYDEVEXMicroservices
            // throws NullReferenceException instead. A null DataBase section raises
            // ArgumentNullException under the name projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        #endregion

        #region GetById
        /// <summary>
        /// Gets the generic object with the specified identifier
        /// </summary>
        /// <param name="id"> The value of the id to find </param>
        /// <param name="nullable">Indicates whether the generic object can be null</param>
        /// <returns> Gets the specified generic object </returns>
        public async Task<CatDetailMaintenanceroutineObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below short-circuit to null without a query, so GetById(-5) throws
            // NotFound unless nullable is true.
            CatDetailMaintenanceroutineObject? data = id > 0 ? await _dataBaseRepository.GetById<CatDetailMaintenanceroutineObject>("detail-maintenanceroutine", id) : null;
            // When nullable is true, a missing routine comes back as null despite the non-nullable
            // return type.
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The ! suppresses the nullable warning only. Null is still possible when nullable is
            // true.
            return data!;
        }

        /// <summary>
        /// Gets the generic object (View) with the specified identifier
        /// </summary>
        /// <param name="id"> The value of the id to find </param>
        /// <param name="nullable">Indicates whether the generic object (View) can be null</param>
        /// <returns> Gets the specified generic object (View) </returns>
        public async Task<ViewCatDetailMaintenanceroutineObject> GetFullById(int id, bool nullable = false)
        {
            // The id rule is the same as GetById. The View type and the shared
            // "detail-maintenanceroutine" key select the richer projection.
            ViewCatDetailMaintenanceroutineObject? data = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatDetailMaintenanceroutineObject>("detail-maintenanceroutine", id) : null;
            // A missing View gives the same NotFound code as a missing base record.
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }

        /// <summary>
        /// Gets the generic object (ViewBase) with the specified identifier
        /// </summary>
        /// <param name="id"> The value of the id to find </param>
        /// <param name="nullable">Indicates whether the generic object (ViewBase) can be null</param>
        /// <returns> Gets the specified generic object (ViewBase) </returns>
        public async Task<ViewCatDetailMaintenanceroutineBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // The ViewBase variant keeps the same positive-id guard and not-found rule.
            ViewCatDetailMaintenanceroutineBaseObject? data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatDetailMaintenanceroutineBaseObject>("detail-maintenanceroutine", id) : null;
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects </returns>
        public async Task<List<CatDetailMaintenanceroutineObject>> GetSetByIds(List<int> ids)
        {
            // Zero ids returns a new empty list with no database round trip. A null list throws
            // NullReferenceException on Count. Other ids, duplicates included, are forwarded as
            // given.
            List<CatDetailMaintenanceroutineObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatDetailMaintenanceroutineObject>("detail-maintenanceroutine", ids) : new List<CatDetailMaintenanceroutineObject>();

            // Ids with no match are not reported, so the result count may be lower than ids.Count.
            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects (View) with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects (View) </returns>
        public async Task<List<ViewCatDetailMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
        {
            // This has the same empty-input shortcut; no check is made that every requested id was
            // found.
            List<ViewCatDetailMaintenanceroutineObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatDetailMaintenanceroutineObject>("detail-maintenanceroutine", ids) : new List<ViewCatDetailMaintenanceroutineObject>();

            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects (ViewBase) with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects (ViewBase) </returns>
        public async Task<List<ViewCatDetailMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input gives an empty list and no query. Otherwise the ids go to the repository
            // unchanged.
            List<ViewCatDetailMaintenanceroutineBaseObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatDetailMaintenanceroutineBaseObject>("detail-maintenanceroutine", ids) : new List<ViewCatDetailMaintenanceroutineBaseObject>();

            return data!;
        }

        #endregion

        #region GetByCode
        /// <summary>
        /// Gets the generic object with the specified code
        /// </summary>
        /// <param name="code"> The value of the code to find </param>
        /// <param name="nullable">Indicates whether the generic object can be null</param>
        /// <returns> Gets the specified generic object </returns>
        public async Task<CatDetailMaintenanceroutineObject> GetByCode(string code, bool nullable = false)
        {
            // No guard is applied to code, unlike the id methods, so even null or empty codes
            // cause a repository call.
            CatDetailMaintenanceroutineObject? data = await _dataBaseRepository.GetByCode<CatDetailMaintenanceroutineObject>("detail-maintenanceroutine", code);
            // A null result throws NotFound unless nullable is true, in which case null is
            // returned.
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }

        /// <summary>
        /// Gets the generic object (View) with the specified code
        /// </summary>
        /// <param name="code"> The value of the code to find </param>
        /// <param name="nullable">Indicates whether the generic object (View) can be null</param>
        /// <returns> Gets the specified generic object (View) </returns>
        public async Task<ViewCatDetailMaintenanceroutineObject> GetFullByCode(string code, bool nullable = false)
        {
            // The code is forwarded as received for the View projection, and the same null rule
            // follows.
            ViewCatDetailMaintenanceroutineObject? data = await _dataBaseRepository.GetFullByCode<ViewCatDetailMaintenanceroutineObject>("detail-maintenanceroutine", code);
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }

        /// <summary>
        /// Gets the generic object (ViewBase) with the specified code
        /// </summary>
        /// <param name="code"> The value of the code to find </param>
        /// <param name="nullable">Indicates whether the generic object (ViewBase) can be null</param>
        /// <returns> Gets the specified generic object (ViewBase) </returns>
        public async Task<ViewCatDetailMaintenanceroutineBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // This is the ViewBase form of GetByCode, with the same unguarded code and not-found
            // handling.
            ViewCatDetailMaintenanceroutineBaseObject? data = await _dataBaseRepository.GetBaseByCode<ViewCatDetailMaintenanceroutineBaseObject>("detail-maintenanceroutine", code);
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }
        #endregion

        #region GetAll
        /// <summary>
        /// Gets the generic object
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object Collection </returns>
        public async Task<List<CatDetailMaintenanceroutineObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is optional and passed through untouched. An empty list is a normal
            // result, not an error.
            return await _dataBaseRepository.GetAll<CatDetailMaintenanceroutineObject>("detail-maintenanceroutine", cmmKeyword);
        }

        /// <summary>
        /// Gets the generic object (View)
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object (View) Collection </returns>
        public async Task<List<ViewCatDetailMaintenanceroutineObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Any comma-separated keyword parsing happens in the repository; this service adds
            // none.
            return await _dataBaseRepository.GetAllFull<ViewCatDetailMaintenanceroutineObject>("detail-maintenanceroutine", cmmKeyword);
        }

        /// <summary>
        /// Gets the generic object (ViewBase)
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object (ViewBase) Collection </returns>
        public async Task<List<ViewCatDetailMaintenanceroutineBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // This is the same pass-through as GetAll, typed to the ViewBase projection.
            return await _dataBaseRepository.GetAllBase<ViewCatDetailMaintenanceroutineBaseObject>("detail-maintenanceroutine", cmmKeyword);
        }
        #endregion
    }
}
