using Microsoft.Extensions.Logging;
using AutoMapper;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Core.Services.DAL.Interfaces;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Utility.SettingsFiles;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service de gestion des Zones.
    /// </summary>
    public class ZoneService : IZoneService
    {
        // Champs de la classe
        private readonly ILogger<ZoneService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// Every query goes through this repository with the table key "zone"; renaming that key in
        /// one method alone would make the plain, full and base views read different sources.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;

        protected readonly DataBase _cydevexDataBaseOptions;

        public ZoneService(ILogger<ZoneService> logger, IMapper mapper, 
                           DataBaseRepository dataBaseRepository, 
                           IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The whole settings chain must be present at startup: a null options object or a null
            // DataBase section both end as ArgumentNullException naming projectSettingsOptions, so
            // a misconfigured section fails construction rather than a later query.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById, GET donné par identifiant
        /// <summary>
        /// Méthode GetById, retourne un élément DTO de ton context par rapport à son identifiant spécifique
        /// </summary>
        public async Task<GenZoneObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository: they count as absent, so with
            // nullable false the caller gets ENTITY_NOT_FOUND and with nullable true gets null,
            // without a database round trip.
            var zone = id > 0 ? await _dataBaseRepository.GetById<GenZoneObject>("zone", id) : null;
            // The nullable flag only decides between throwing and returning null; a missing zone
            // is never replaced by a default object, so callers passing true must handle null.
            if (zone == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return zone;
        }
        #endregion
        #region GetFullById, GET full de l'élément pour obtenir l'élément et ses éventuels enfants (OneToOne, OneToMany, ManyToMany)
        /// <summary> 
        /// Méthode GetFullById, retourne le élément complet (avec ses éventuels dépendance) par rapport à son identifiant spécifique
        /// </summary>
        public async Task<ViewGenZoneObject> GetFullById(int id, bool nullable = false)
        {
            // Same rule as GetById: a non-positive id short-circuits to null before the full view
            // with its dependants is loaded.
            var zone = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenZoneObject>("zone", id) : null;
            if (zone == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return zone;
        }
        #endregion
        #region GetBaseById, GET donné par son I/E
        /// <summary> 
        /// Méthode GetBaseById, retourne un élément DTO de ton context par rapport à son identifiant spécifique
        /// </summary>
        public async Task<ViewGenZoneBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same rule as GetById, applied to the base view.
            var zone = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenZoneBaseObject>("zone", id) : null;
            if (zone == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return zone;
        }
        #endregion
        #region GetSetByIds, GET donné par I/E
        /// <summary>
        /// Méthode GetSetByIds, retourne une liste d'éléments DTO par rapport à une liste d'identifiant spécifique
        /// </summary>
        public async Task<List<GenZoneObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a new empty list without querying. A null list is not
            // handled here and throws NullReferenceException on Count. Unlike the single lookups,
            // no not-found error is raised when some or all ids match nothing.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenZoneObject>("zone", ids) : new List<GenZoneObject>();
        }
        #endregion
        #region GetFullSetByIds, GET donné par I/E
        /// <summary> 
        /// Méthode GetFullSetByIds, retourne une liste de l'élément complet (avec ses éventuels dépendance) par rapport à une liste d'identifiant spécifique
        /// </summary>
        public async Task<List<ViewGenZoneObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenZoneObject>("zone", ids) : new List<ViewGenZoneObject>();
        }
        #endregion
        #region GetBaseSetByIds, GET donné par I/E
        /// <summary>
        /// Méthode GetBaseSetByIds.
        /// </summary>
        public async Task<List<ViewGenZoneBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenZoneBaseObject>("zone", ids) : new List<ViewGenZoneBaseObject>();
        }
        #endregion
        #region GetByCode, GET donné par code
        /// <summary>
        /// Méthode GetByCode, retourne un élément DTO de ton context par rapport à son code.
        /// </summary>
        public async Task<GenZoneObject> GetByCode(string code, bool nullable = false)
        {
            // The code is passed to the repository unchecked, so null or empty codes go to the
            // query as they are; only a null result triggers the not-found rule below.
            var zone = await _dataBaseRepository.GetByCode<GenZoneObject>("zone", code);
            if (zone == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return zone;
        }
        #endregion
        #region GetFullByCode, GET définitif donné par son code
        /// <summary> 
        /// Méthode GetFullByCode, retourne le élément complet (avec ses éventuels dépendance) par rapport à son code.
        /// </summary>
        public async Task<ViewGenZoneObject> GetFullByCode(string code, bool nullable = false)
        {
            var zone = await _dataBaseRepository.GetFullByCode<ViewGenZoneObject>("zone", code);
            if (zone == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return zone;
        }
        #endregion
        #region GetBaseByCode, GET donné par son code
        /// <summary>
        /// Méthode GetBaseByCode.
        /// </summary>
        public async Task<ViewGenZoneBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var zone = await _dataBaseRepository.GetBaseByCode<ViewGenZoneBaseObject>("zone", code);
            if (zone == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return zone;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// Méthode GetAll, retourne la liste des Zones.
        /// </summary>
        public async Task<List<GenZoneObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is forwarded unchanged; null is the default, and the empty list that may
            // come back is returned without a not-found error.
            return await _dataBaseRepository.GetAll<GenZoneObject>("zone", cmmKeyword);
        }
        #endregion
        #region GetAllFull
        /// <summary>
        /// Méthode GetAllFull, retourne la liste des Zones.
        /// </summary>
        public async Task<List<ViewGenZoneObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewGenZoneObject>("zone", cmmKeyword);
        }
        #endregion
        #region GetAllBase
        /// <summary>
        /// Méthode GetAllBase, retourne la liste des Zones.
        /// </summary>
        public async Task<List<ViewGenZoneBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewGenZoneBaseObject>("zone", cmmKeyword);
        }
        #endregion
    }
}
