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
    /// This class provides methods for detailform service
    /// </summary>
    public class DetailFormService : IDetailFormService
    {
        /// <summary>
        /// The logger for the <see cref="DetailFormService"/> class
        /// </summary>
        private readonly ILogger<DetailFormService> _logger;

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
        /// Initializes a new instance of the DetailFormService class
        /// </summary>
        /// <param name="logger"> The logger to be used </param>
        /// <param name="mapper"> The mapper object </param>
        /// <param name="dataBaseRepository"> The data base repository object </param>
        public DetailFormService(ILogger<DetailFormService> logger, IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked here so a missing registration fails when the service is
            // built, not later on the first lookup that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. covers only a null options wrapper: the whole chain then yields null and the
            // throw names projectSettingsOptions. A null Value or CYDEVEXMicroservices still throws
            // NullReferenceException here. A null DataBase section also throws
            // ArgumentNullException, reported under projectSettingsOptions.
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
        public async Task<GenDetailFormObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository; they are treated as not found. For
            // example, GetById(0) throws NotFound, and GetById(0, true) returns null without a
            // database call.
            GenDetailFormObject? data = id > 0 ? await _dataBaseRepository.GetById<GenDetailFormObject>("detail-form", id) : null;
            // With nullable set to true, a missing record is returned as null even though the
            // return type is not marked nullable. Callers that pass true must check the result
            // themselves.
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The ! only silences the compiler. The value is null exactly when the record is
            // missing and nullable is true.
            return data!;
        }

        /// <summary>
        /// Gets the generic object (View) with the specified identifier
        /// </summary>
        /// <param name="id"> The value of the id to find </param>
        /// <param name="nullable">Indicates whether the generic object (View) can be null</param>
        /// <returns> Gets the specified generic object (View) </returns>
        public async Task<ViewGenDetailFormObject> GetFullById(int id, bool nullable = false)
        {
            // This uses the same id guard as GetById. Only the repository call and the
            // "detail-form" key choose the View shape, so the key must stay the same across every
            // method of this class.
            ViewGenDetailFormObject? data = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenDetailFormObject>("detail-form", id) : null;
            // Unlike GetById, a missing View raises the same NotFound code, so callers cannot tell
            // which shape was missing.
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
        public async Task<ViewGenDetailFormBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // The id guard and not-found rule match GetById; only the ViewBase projection differs.
            ViewGenDetailFormBaseObject? data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenDetailFormBaseObject>("detail-form", id) : null;
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects </returns>
        public async Task<List<GenDetailFormObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a fresh empty list without a repository call. A null list
            // throws NullReferenceException at ids.Count. Ids that are zero, negative or
            // duplicated are passed on unchanged, and no not-found check is made.
            List<GenDetailFormObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenDetailFormObject>("detail-form", ids) : new List<GenDetailFormObject>();

            // A missing id is never an error here, so the result may hold fewer items than ids.
            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects (View) with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects (View) </returns>
        public async Task<List<ViewGenDetailFormObject>> GetFullSetByIds(List<int> ids)
        {
            // This has the same empty-list shortcut as GetSetByIds; a null ids argument fails on
            // Count before any query.
            List<ViewGenDetailFormObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenDetailFormObject>("detail-form", ids) : new List<ViewGenDetailFormObject>();

            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects (ViewBase) with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects (ViewBase) </returns>
        public async Task<List<ViewGenDetailFormBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input gives an empty result with no query. Non-empty input goes to the
            // repository as given, with no filtering of ids.
            List<ViewGenDetailFormBaseObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenDetailFormBaseObject>("detail-form", ids) : new List<ViewGenDetailFormBaseObject>();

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
        public async Task<GenDetailFormObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the query, so null or empty codes reach the
            // repository. Absence is judged only by a null result.
            GenDetailFormObject? data = await _dataBaseRepository.GetByCode<GenDetailFormObject>("detail-form", code);
            // Not-found follows the same rule as the id lookups: a null result throws unless the
            // caller allows null.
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
        public async Task<ViewGenDetailFormObject> GetFullByCode(string code, bool nullable = false)
        {
            // The code goes to the repository unchanged, with no trimming or case change, for the
            // View shape.
            ViewGenDetailFormObject? data = await _dataBaseRepository.GetFullByCode<ViewGenDetailFormObject>("detail-form", code);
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
        public async Task<ViewGenDetailFormBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // This has the same unguarded code lookup and null rule as GetByCode, for the ViewBase
            // shape.
            ViewGenDetailFormBaseObject? data = await _dataBaseRepository.GetBaseByCode<ViewGenDetailFormBaseObject>("detail-form", code);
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
        public async Task<List<GenDetailFormObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword string, null by default, goes to the repository unchanged. An empty
            // result is returned as is and never raises NotFound.
            return await _dataBaseRepository.GetAll<GenDetailFormObject>("detail-form", cmmKeyword);
        }

        /// <summary>
        /// Gets the generic object (View)
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object (View) Collection </returns>
        public async Task<List<ViewGenDetailFormObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Any splitting of the comma-separated keyword is left to the repository; this method
            // adds no filtering.
            return await _dataBaseRepository.GetAllFull<ViewGenDetailFormObject>("detail-form", cmmKeyword);
        }

        /// <summary>
        /// Gets the generic object (ViewBase)
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object (ViewBase) Collection </returns>
        public async Task<List<ViewGenDetailFormBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // This is the same pass-through as GetAll, for the ViewBase projection.
            return await _dataBaseRepository.GetAllBase<ViewGenDetailFormBaseObject>("detail-form", cmmKeyword);
        }
        #endregion
    }
}
