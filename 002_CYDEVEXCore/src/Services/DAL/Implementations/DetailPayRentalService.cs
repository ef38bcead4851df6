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
    /// This class provides methods for detailpayrental service
    /// </summary>
    public class DetailPayRentalService : IDetailPayRentalService
    {
        /// <summary>
        /// The logger for the <see cref="DetailPayRentalService"/> class
        /// </summary>
        private readonly ILogger<DetailPayRentalService> _logger;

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
        /// Initializes a new instance of the DetailPayRentalService class
        /// </summary>
        /// <param name="logger"> The logger to be used </param>
        /// <param name="mapper"> The mapper object </param>
        /// <param name="dataBaseRepository"> The data base repository object </param>
        public DetailPayRentalService(ILogger<DetailPayRentalService> logger, IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // These guards make a bad registration fail at construction instead of inside a later
            // query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Every method routes through this repository with the "detail-pay-rental" key. The
            // key and the generic type together pick the record shape.
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. guards only a null options object. A null Value or CYDEVEXMicroservices throws
            // NullReferenceException, and a null DataBase throws ArgumentNullException named
            // projectSettingsOptions.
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
        public async Task<EquDetailPayRentalObject> GetById(int id, bool nullable = false)
        {
            // Non-positive ids skip the query and count as missing. For example, id 0 with
            // nullable false throws NotFound, and with nullable true it returns null.
            EquDetailPayRentalObject? data = id > 0 ? await _dataBaseRepository.GetById<EquDetailPayRentalObject>("detail-pay-rental", id) : null;
            // Null results pass through only when the caller opts in with nullable set to true.
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The ! hides the warning; the result can still be null in the nullable case.
            return data!;
        }

        /// <summary>
        /// Gets the generic object (View) with the specified identifier
        /// </summary>
        /// <param name="id"> The value of the id to find </param>
        /// <param name="nullable">Indicates whether the generic object (View) can be null</param>
        /// <returns> Gets the specified generic object (View) </returns>
        public async Task<ViewEquDetailPayRentalObject> GetFullById(int id, bool nullable = false)
        {
            // This keeps the same positive-id guard and key as GetById, for the View projection.
            ViewEquDetailPayRentalObject? data = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquDetailPayRentalObject>("detail-pay-rental", id) : null;
            // A missing View and a missing base record raise the same NotFound code.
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
        public async Task<ViewEquDetailPayRentalBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // The ViewBase variant follows the same id and null rules.
            ViewEquDetailPayRentalBaseObject? data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquDetailPayRentalBaseObject>("detail-pay-rental", id) : null;
            if (data is null && nullable == false)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects </returns>
        public async Task<List<EquDetailPayRentalObject>> GetSetByIds(List<int> ids)
        {
            // An empty ids list returns a new empty list with no query. A null list throws
            // NullReferenceException at Count. Unmatched ids are simply absent from the result.
            List<EquDetailPayRentalObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquDetailPayRentalObject>("detail-pay-rental", ids) : new List<EquDetailPayRentalObject>();

            // No not-found error is raised for sets, however many ids go unmatched.
            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects (View) with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects (View) </returns>
        public async Task<List<ViewEquDetailPayRentalObject>> GetFullSetByIds(List<int> ids)
        {
            // This has the same empty shortcut; non-empty lists are forwarded unchanged,
            // duplicates included.
            List<ViewEquDetailPayRentalObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquDetailPayRentalObject>("detail-pay-rental", ids) : new List<ViewEquDetailPayRentalObject>();

            return data!;
        }

        /// <summary>
        /// Gets the list of generic objects (ViewBase) with the specified identifiers
        /// </summary>
        /// <param name="ids"> An array of identifier for which to get the value </param>
        /// <returns> Gets the list of specified generic objects (ViewBase) </returns>
        public async Task<List<ViewEquDetailPayRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input gives an empty result; otherwise the ids go as given for the ViewBase
            // shape.
            List<ViewEquDetailPayRentalBaseObject>? data = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquDetailPayRentalBaseObject>("detail-pay-rental", ids) : new List<ViewEquDetailPayRentalBaseObject>();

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
        public async Task<EquDetailPayRentalObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated here; any string, null included, is sent to the
            // repository.
            EquDetailPayRentalObject? data = await _dataBaseRepository.GetByCode<EquDetailPayRentalObject>("detail-pay-rental", code);
            // NotFound is raised only when the record is missing and nullable is false.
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
        public async Task<ViewEquDetailPayRentalObject> GetFullByCode(string code, bool nullable = false)
        {
            // The View lookup by code has the same unguarded input and null rule.
            ViewEquDetailPayRentalObject? data = await _dataBaseRepository.GetFullByCode<ViewEquDetailPayRentalObject>("detail-pay-rental", code);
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
        public async Task<ViewEquDetailPayRentalBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // The ViewBase lookup by code has the same behaviour as GetByCode.
            ViewEquDetailPayRentalBaseObject? data = await _dataBaseRepository.GetBaseByCode<ViewEquDetailPayRentalBaseObject>("detail-pay-rental", code);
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
        public async Task<List<EquDetailPayRentalObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword is forwarded unchanged. An empty result is returned rather than
            // treated as not found.
            return await _dataBaseRepository.GetAll<EquDetailPayRentalObject>("detail-pay-rental", cmmKeyword);
        }

        /// <summary>
        /// Gets the generic object (View)
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object (View) Collection </returns>
        public async Task<List<ViewEquDetailPayRentalObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Keyword interpretation, including comma splitting, is left entirely to the
            // repository.
            return await _dataBaseRepository.GetAllFull<ViewEquDetailPayRentalObject>("detail-pay-rental", cmmKeyword);
        }

        /// <summary>
        /// Gets the generic object (ViewBase)
        /// </summary>
        /// <param name="cmmKeyword">The comma-separated filter keyword value string to filter the fields</param>
        /// <returns> Gets the generic object (ViewBase) Collection </returns>
        public async Task<List<ViewEquDetailPayRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // This is the same pass-through as GetAll, for the ViewBase projection.
            return await _dataBaseRepository.GetAllBase<ViewEquDetailPayRentalBaseObject>("detail-pay-rental", cmmKeyword);
        }
        #endregion
    }
}
