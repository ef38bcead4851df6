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
    /// Service métier pour la gestion des rapports.
    /// Couche logique entre les contrôleurs et le repository de données.
    /// </summary>
    public class ReportService : IReportService
    {
        /// <summary>
        /// Logger pour l'enregistrement des événements et erreurs.
        /// </summary>
        private readonly ILogger<ReportService> _logger;

        /// <summary>
        /// Service de mapping objet-à-objet AutoMapper.
        /// </summary>
        protected readonly IMapper _mapper;

        /// <summary>
        /// Repository pour accéder aux données des rapports.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;

        /// <summary>
        /// Options de configuration de la connexion à la base de données CYDEVEX.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service de rapports.
        /// </summary>
        /// <param name="logger">Logger pour le suivi des opérations.</param>
        /// <param name="mapper">Service de mapping d'objets.</param>
        /// <param name="dataBaseRepository">Repository d'accès aux données générales (Catalogue).</param>
        /// <param name="projectSettingsOptions">Options de configuration du projet.</param>
        /// <exception cref="ArgumentNullException">
        /// Exception levée si un paramètre requis est null.
        /// </exception>
        public ReportService(
            ILogger<ReportService> logger,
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
        /// Récupère un rapport par son identifiant unique.
        /// </summary>
        /// <param name="id">Identifiant du rapport recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport correspondant à l'identifiant, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<RepReportObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or below skips the "report" lookup and is treated as absent, so
            // GetById(-1) throws NotFound and GetById(-1, true) returns null.
            RepReportObject? rapport =
                id > 0
                    ? await _dataBaseRepository.GetById<RepReportObject>("report", id)
                    : null;

            // This is the only place a missing report becomes an error. With nullable = true the
            // caller must handle null.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport avec toutes ses entités enrichies.
        /// </summary>
        /// <param name="id">Identifiant du rapport recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport enrichi correspondant à l'identifiant, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewRepReportObject?> GetFullById(int id, bool nullable = false)
        {
            // Same id rule: ids of zero or below skip the full-view lookup and count as not found.
            ViewRepReportObject? rapport =
                id > 0
                    ? await _dataBaseRepository.GetFullById<ViewRepReportObject>("report", id)
                    : null;

            // The full view follows the same not-found contract as the plain lookup.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport avec ses informations formatées de base.
        /// </summary>
        /// <param name="id">Identifiant du rapport recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport avec informations de base formatées, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewRepReportBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same id rule: ids of zero or below skip the base-view lookup and count as not found.
            ViewRepReportBaseObject? rapport =
                id > 0
                    ? await _dataBaseRepository.GetBaseById<ViewRepReportBaseObject>("report", id)
                    : null;

            // NotFound is raised here only when the caller did not allow null.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un ensemble de rapports par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants de rapports à récupérer.</param>
        /// <returns>
        /// Liste des objets de rapports correspondants, ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<RepReportObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without calling the repository. ids must not
            // be null, because Count is read first. The ids are forwarded unfiltered.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetSetByIds<RepReportObject>("report", ids)
                    : new List<RepReportObject>();
        }

        /// <summary>
        /// Récupère un ensemble de rapports enrichis par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants de rapports à récupérer.</param>
        /// <returns>
        /// Liste des objets de rapports enrichis correspondants, ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ViewRepReportObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut. Missing ids shorten the result instead of raising
            // NotFound.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetFullSetByIds<ViewRepReportObject>("report", ids)
                    : new List<ViewRepReportObject>();
        }

        /// <summary>
        /// Récupère un ensemble de rapports avec informations de base par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants de rapports à récupérer.</param>
        /// <returns>
        /// Liste des objets de rapports avec informations de base formatées,
        /// ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ViewRepReportBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut. Each call with no ids returns a fresh list.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetBaseSetByIds<ViewRepReportBaseObject>("report", ids)
                    : new List<ViewRepReportBaseObject>();
        }

        /// <summary>
        /// Récupère un rapport par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel du rapport recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport correspondant au code, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<RepReportObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not pre-checked. A null or empty value reaches the repository, and a
            // null result is handled below.
            RepReportObject? rapport = await _dataBaseRepository.GetByCode<RepReportObject>("report", code);

            // A code that matches no report throws NotFound unless nullable is true.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport enrichi par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel du rapport recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport enrichi correspondant au code, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewRepReportObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code goes to the full-view lookup unchanged.
            ViewRepReportObject? rapport = await _dataBaseRepository.GetFullByCode<ViewRepReportObject>("report", code);

            // Same not-found contract as the other by-code lookups.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère un rapport avec informations de base par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel du rapport recherché.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet de rapport avec informations de base formatées correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si le rapport n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewRepReportBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code goes to the base-view lookup unchanged.
            ViewRepReportBaseObject? rapport = await _dataBaseRepository.GetBaseByCode<ViewRepReportBaseObject>("report", code);

            // Same not-found contract as the other by-code lookups.
            if (rapport is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rapport;
        }

        /// <summary>
        /// Récupère tous les rapports disponibles avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de tous les rapports correspondant aux critères.</returns>
        public async Task<List<RepReportObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is forwarded as null, and filtering is left to the repository. An
            // empty list is a normal result, not NotFound.
            return await _dataBaseRepository.GetAll<RepReportObject>("report", cmmKeyword);
        }

        /// <summary>
        /// Récupère tous les rapports enrichis avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de tous les rapports enrichis correspondant aux critères.</returns>
        public async Task<List<ViewRepReportObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Listing never throws NotFound; the full-view list is returned as the repository
            // gives it.
            return await _dataBaseRepository.GetAllFull<ViewRepReportObject>("report", cmmKeyword);
        }

        /// <summary>
        /// Récupère tous les rapports avec informations de base avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de tous les rapports avec informations de base formatées correspondant aux critères.</returns>
        public async Task<List<ViewRepReportBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Listing never throws NotFound; the base-view list is returned as the repository
            // gives it.
            return await _dataBaseRepository.GetAllBase<ViewRepReportBaseObject>("report", cmmKeyword);
        }
    }
}
