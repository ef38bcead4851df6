using AutoMapper;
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
    /// Service métier pour la gestion des rapports techniques.
    /// Couche logique entre les contrôleurs et le repository de données.
    /// </summary>
    public class ReportTechnicalService : IReportTechnicalService
    {
        /// <summary>
        /// Logger pour l'enregistrement des événements et erreurs.
        /// </summary>
        private readonly ILogger<ReportTechnicalService> _logger;

        /// <summary>
        /// Service de mapping objet-à-objet AutoMapper.
        /// </summary>
        protected readonly IMapper _mapper;

        /// <summary>
        /// Repository pour accéder aux données des rapports techniques.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;

        /// <summary>
        /// Options de configuration de la connexion à la base de données CYDEVEX.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service de rapports techniques.
        /// </summary>
        /// <param name="logger">Logger pour le suivi des opérations.</param>
        /// <param name="mapper">Service de mapping d'objets.</param>
        /// <param name="dataBaseRepository">Repository d'accès aux données générales (Catalogue).</param>
        /// <param name="projectSettingsOptions">Options de configuration du projet.</param>
        /// <exception cref="ArgumentNullException">
        /// Exception levée si un paramètre requis est null.
        /// </exception>
        public ReportTechnicalService(
            ILogger<ReportTechnicalService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            // Each dependency is checked as it is assigned, so the first null one raises
            // ArgumentNullException naming that parameter.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. guards only the options wrapper. Value and CYDEVEXMicroservices are read
            // without a check. A null DataBase section is reported under the
            // projectSettingsOptions name.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Récupère un rapport technique par son identifiant unique.
        /// </summary>
        /// <param name="id">Identifiant du rapport technique recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport technique correspondant à l'identifiant, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<OrtReportTechnicalObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or below skips the "report-technical" lookup and is treated as absent,
            // so GetById(0) throws NotFound and GetById(0, true) returns null.
            OrtReportTechnicalObject? rapport =
                id > 0
                    ? await _dataBaseRepository.GetById<OrtReportTechnicalObject>("report-technical", id)
                    : null;

            // This is the only place a missing technical report becomes an error. With nullable =
            // true the caller must handle null.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport technique avec toutes ses entités enrichies.
        /// </summary>
        /// <param name="id">Identifiant du rapport technique recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport technique enrichi correspondant à l'identifiant,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewOrtReportTechnicalObject?> GetFullById(int id, bool nullable = false)
        {
            // Same id rule: ids of zero or below skip the full-view lookup and count as not found.
            ViewOrtReportTechnicalObject? rapport =
                id > 0
                    ? await _dataBaseRepository.GetFullById<ViewOrtReportTechnicalObject>("report-technical", id)
                    : null;

            // The full view follows the same not-found contract as the plain lookup.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport technique avec ses informations formatées de base.
        /// </summary>
        /// <param name="id">Identifiant du rapport technique recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport technique avec informations de base formatées,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewOrtReportTechnicalBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same id rule: ids of zero or below skip the base-view lookup and count as not found.
            ViewOrtReportTechnicalBaseObject? rapport =
                id > 0
                    ? await _dataBaseRepository.GetBaseById<ViewOrtReportTechnicalBaseObject>("report-technical", id)
                    : null;

            // NotFound is raised here only when the caller did not allow null.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un ensemble de rapports techniques par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants de rapports techniques à récupérer.</param>
        /// <returns>
        /// Liste des objets de rapports techniques correspondants,
        /// ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<OrtReportTechnicalObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without calling the repository. ids must not
            // be null, because Count is read first. Ids are forwarded unfiltered, repeats
            // included.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetSetByIds<OrtReportTechnicalObject>("report-technical", ids)
                    : new List<OrtReportTechnicalObject>();
        }

        /// <summary>
        /// Récupère un ensemble de rapports techniques enrichis par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants de rapports techniques à récupérer.</param>
        /// <returns>
        /// Liste des objets de rapports techniques enrichis correspondants, ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ViewOrtReportTechnicalObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut. Missing ids shorten the result instead of raising
            // NotFound.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetFullSetByIds<ViewOrtReportTechnicalObject>("report-technical", ids)
                    : new List<ViewOrtReportTechnicalObject>();
        }

        /// <summary>
        /// Récupère un ensemble de rapports techniques avec informations de base par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants de rapports techniques à récupérer.</param>
        /// <returns>
        /// Liste des objets de rapports techniques avec informations de base formatées,
        /// ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ViewOrtReportTechnicalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut. Each call with no ids returns a fresh list that callers
            // may modify.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetBaseSetByIds<ViewOrtReportTechnicalBaseObject>("report-technical", ids)
                    : new List<ViewOrtReportTechnicalBaseObject>();
        }

        /// <summary>
        /// Récupère un rapport technique par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel du rapport technique recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport technique correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<OrtReportTechnicalObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not pre-checked. A null or empty value reaches the repository, and a
            // null result is handled below.
            OrtReportTechnicalObject? rapport = await _dataBaseRepository.GetByCode<OrtReportTechnicalObject>("report-technical", code);

            // A code that matches no technical report throws NotFound unless nullable is true.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport technique enrichi par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel du rapport technique recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport technique enrichi correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewOrtReportTechnicalObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code goes to the full-view lookup unchanged.
            ViewOrtReportTechnicalObject? rapport = await _dataBaseRepository.GetFullByCode<ViewOrtReportTechnicalObject>("report-technical", code);

            // Same not-found contract as the other by-code lookups.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport technique avec informations de base par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel du rapport technique recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport technique avec informations de base formatées correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewOrtReportTechnicalBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code goes to the base-view lookup unchanged.
            ViewOrtReportTechnicalBaseObject? rapport = await _dataBaseRepository.GetBaseByCode<ViewOrtReportTechnicalBaseObject>("report-technical", code);

            // Same not-found contract as the other by-code lookups.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère tous les rapports techniques disponibles avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de tous les rapports techniques correspondant aux critères.</returns>
        public async Task<List<OrtReportTechnicalObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is forwarded as null, and filtering is left to the repository. An
            // empty list is a normal result, not NotFound.
            return await _dataBaseRepository.GetAll<OrtReportTechnicalObject>("report-technical", cmmKeyword);
        }

        /// <summary>
        /// Récupère tous les rapports techniques enrichis avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de tous les rapports techniques enrichis correspondant aux critères.</returns>
        public async Task<List<ViewOrtReportTechnicalObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Listing never throws NotFound; the full-view list is returned as the repository
            // gives it.
            return await _dataBaseRepository.GetAllFull<ViewOrtReportTechnicalObject>("report-technical", cmmKeyword);
        }

        /// <summary>
        /// Récupère tous les rapports techniques avec informations de base avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>
        /// Liste de tous les rapports techniques avec informations de base formatées
        /// correspondant aux critères.
        /// </returns>
        public async Task<List<ViewOrtReportTechnicalBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Listing never throws NotFound; the base-view list is returned as the repository
            // gives it.
            return await _dataBaseRepository.GetAllBase<ViewOrtReportTechnicalBaseObject>("report-technical", cmmKeyword);
        }
    }
}
