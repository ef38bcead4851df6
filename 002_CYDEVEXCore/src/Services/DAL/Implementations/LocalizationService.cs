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
    /// Used to represent LocalizationService
    /// </summary>
    public class LocalizationService : ILocalizationService
    {
        #region ========== PROPERTIES ==========

        private readonly ILogger<LocalizationService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region ========== BUILDERS ==========

        /// <summary>
        /// Initializes a new instance of <see cref="LocalizationService"/>
        /// </summary>
        public LocalizationService(ILogger<LocalizationService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Every dependency is checked here so that a missing registration fails when the
            // service is built, not on the first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional covers only the options wrapper. If it is null, or the chain
            // yields a null DataBase section, this throws ArgumentNullException under the options
            // parameter's name. A null Value or CYDEVEXMicroservices along the way throws
            // NullReferenceException instead.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion

        #region ========== LOCALIZATION ==========

        /// <summary>
        /// Get one Localization object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="Localization"/> unique key</param>
        /// <returns>A human readable Localization object</returns>
        public async Task<GenLocalizationObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the repository call and count as not found. With id 0 the
            // caller gets a 404, or null when nullable is true.
            GenLocalizationObject? genLocalizationObject = id > 0
                ? await _dataBaseRepository.GetById<GenLocalizationObject>("localization", id)
                : null;

            // A missing record becomes a 404 ApiException unless the caller asked for a nullable
            // result. In that case null is returned, even though the declared return type is
            // non-nullable.
            if (genLocalizationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            // The null-forgiving operator only silences the compiler. Callers passing nullable
            // true must check for null themselves.
            return genLocalizationObject!;
        }

        /// <summary>
        /// Get one Localization full object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="Localization"/> unique key</param>
        /// <returns>A human readable Localization object</returns>
        public async Task<ViewGenLocalizationObject> GetFullById(int id, bool nullable = false)
        {
            // Same guard as GetById: non-positive ids never reach the repository and fall through
            // to the not-found rule below.
            ViewGenLocalizationObject? viewGenLocalizationObject = id > 0
                ? await _dataBaseRepository.GetFullById<ViewGenLocalizationObject>("localization", id)
                : null;

            // Not-found rule shared by every single-record lookup: throw a 404, or return null
            // only when nullable is true.
            if (viewGenLocalizationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocalizationObject!;
        }

        /// <summary>
        /// Get one Localization base object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="Localization"/> unique key</param>
        /// <returns>A human readable Localization object</returns>
        public async Task<ViewGenLocalizationBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-detail variant. It uses the same id guard and the same not-found rule as the
            // standard and full lookups.
            ViewGenLocalizationBaseObject? viewGenLocalizationBaseObject = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewGenLocalizationBaseObject>("localization", id)
                : null;

            if (viewGenLocalizationBaseObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocalizationBaseObject!;
        }

        /// <summary>
        /// Get one Localization objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="Localization"/> unique keys</param>
        /// <returns>A human readable Localization objects list</returns>
        public async Task<List<GenLocalizationObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a fresh empty list without a repository call. List lookups
            // never raise not-found, so a partial or empty match is returned as is.
            return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<GenLocalizationObject>("localization", ids)
            : new List<GenLocalizationObject>();
        }

        /// <summary>
        /// Get one Localization full objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="Localization"/> unique keys</param>
        /// <returns>A human readable Localization objects list</returns>
        public async Task<List<ViewGenLocalizationObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-detail list. It uses the same empty-list shortcut and raises no 404 for ids
            // that match nothing.
            return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewGenLocalizationObject>("localization", ids)
            : new List<ViewGenLocalizationObject>();
        }

        /// <summary>
        /// Get one Localization base objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="Localization"/> unique keys</param>
        /// <returns>A human readable Localization objects list</returns>
        public async Task<List<ViewGenLocalizationBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-detail list. It uses the same empty-list shortcut, and no 404 is ever thrown
            // here.
            return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewGenLocalizationBaseObject>("localization", ids)
            : new List<ViewGenLocalizationBaseObject>();
        }

        /// <summary>
        /// Get one Localization object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="Localization"/> unique code</param>
        /// <returns>A human readable Localization object</returns>
        public async Task<GenLocalizationObject> GetByCode(string code, bool nullable = false)
        {
            // Code lookups have no local guard, unlike the id lookups. Any code, empty included,
            // goes straight to the repository, and only a null result triggers the not-found rule.
            GenLocalizationObject? genLocalizationObject = await _dataBaseRepository.GetByCode<GenLocalizationObject>("localization", code);
            if (genLocalizationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return genLocalizationObject!;
        }

        /// <summary>
        /// Get one Localization full object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="Localization"/> unique code</param>
        /// <returns>A human readable Localization object</returns>
        public async Task<ViewGenLocalizationObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewGenLocalizationObject? viewGenLocalizationObject = await _dataBaseRepository.GetFullByCode<ViewGenLocalizationObject>("localization", code);
            if (viewGenLocalizationObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocalizationObject!;
        }

        /// <summary>
        /// Get one Localization base object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="Localization"/> unique code</param>
        /// <returns>A human readable Localization object</returns>
        public async Task<ViewGenLocalizationBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewGenLocalizationBaseObject? viewGenLocalizationBaseObject = await _dataBaseRepository.GetBaseByCode<ViewGenLocalizationBaseObject>("localization", code);
            if (viewGenLocalizationBaseObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewGenLocalizationBaseObject!;
        }

        /// <summary>
        /// Get one Localization objects data list
        /// </summary>
        /// <returns>A human readable Localization objects list</returns>
        public async Task<List<GenLocalizationObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is passed through unchanged, null included. An empty result is returned
            // as an empty list rather than a 404.
            List<GenLocalizationObject> genLocalizationObjectList = await _dataBaseRepository.GetAll<GenLocalizationObject>("localization", cmmKeyword);
            return genLocalizationObjectList;
        }

        /// <summary>
        /// Get one Localization full objects data list
        /// </summary>
        /// <returns>A human readable Localization objects list</returns>
        public async Task<List<ViewGenLocalizationObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewGenLocalizationObject> viewGenLocalizationObjectList = await _dataBaseRepository.GetAllFull<ViewGenLocalizationObject>("localization", cmmKeyword);
            return viewGenLocalizationObjectList;
        }

        /// <summary>
        /// Get one Localization base objects data list
        /// </summary>
        /// <returns>A human readable Localization objects list</returns>
        public async Task<List<ViewGenLocalizationBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewGenLocalizationBaseObject> viewGenLocalizationBaseObjectList = await _dataBaseRepository.GetAllBase<ViewGenLocalizationBaseObject>("localization", cmmKeyword);
            return viewGenLocalizationBaseObjectList;
        }

        #endregion
    }
}
