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
    /// Service métier pour la gestion des activités de reporting.
    /// Couche logique entre les contrôleurs et le repository de données.
    /// </summary>
    public class ReportActivityService : IReportActivityService
    {
        /// <summary>
        /// Logger pour l'enregistrement des événements et erreurs.
        /// </summary>
        private readonly ILogger<ReportActivityService> _logger;

        /// <summary>
        /// Service de mapping objet-à-objet AutoMapper.
        /// </summary>
        protected readonly IMapper _mapper;

        /// <summary>
        /// Repository pour accéder aux données des activités Reporting.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;

        /// <summary>
        /// Options de configuration de la connexion à la base de données CYDEVEX.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service d'activités Reporting.
        /// </summary>
        /// <param name="logger">Logger pour le suivi des opérations.</param>
        /// <param name="mapper">Service de mapping d'objets.</param>
        /// <param name="dataBaseRepository">Repository d'accès aux données générales (Catalogue).</param>
        /// <param name="projectSettingsOptions">Options de configuration du projet.</param>
        /// <exception cref="ArgumentNullException">
        /// Exception levée si un paramètre requis est null.
        /// </exception>
        public ReportActivityService(
            ILogger<ReportActivityService> logger,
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
        /// Récupère une activité Reporting par son identifiant unique.
        /// </summary>
        /// <param name="id">Identifiant de l'activité recherchée.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet d'activité Reporting correspondant à l'identifiant, ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si l'activité n'existe pas et nullable = false.
        /// </exception>
        public async Task<ProReportActivityObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository. It is treated as absent, so
            // GetById(0) throws NotFound, and GetById(0, true) returns null.
            ProReportActivityObject? activiteReporting =
                id > 0
                    ? await _dataBaseRepository.GetById<ProReportActivityObject>("report-activity", id)
                    : null;

            // This is the only place a missing record becomes an error. With nullable = true the
            // caller gets null and must handle it.
            if (activiteReporting is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return activiteReporting;
        }

        /// <summary>
        /// Récupère une activité Reporting avec toutes ses entités enrichies.
        /// </summary>
        /// <param name="id">Identifiant de l'activité recherchée.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet d'activité Reporting enrichi correspondant à l'identifiant,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si l'activité n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewProReportActivityObject?> GetFullById(int id, bool nullable = false)
        {
            // Same id rule as GetById: ids of zero or below skip the full-view lookup and count as
            // not found.
            ViewProReportActivityObject? activiteReporting =
                id > 0
                    ? await _dataBaseRepository.GetFullById<ViewProReportActivityObject>("report-activity", id)
                    : null;

            // The full view follows the same not-found contract as the plain lookup, so callers
            // can switch views without changing error handling.
            if (activiteReporting is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return activiteReporting;
        }

        /// <summary>
        /// Récupère une activité Reporting avec ses informations formatées de base.
        /// </summary>
        /// <param name="id">Identifiant de l'activité recherchée.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet d'activité Reporting avec informations de base formatées,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si l'activité n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewProReportActivityBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same id rule: ids of zero or below skip the base-view lookup and count as not found.
            ViewProReportActivityBaseObject? activiteReporting =
                id > 0
                    ? await _dataBaseRepository.GetBaseById<ViewProReportActivityBaseObject>("report-activity", id)
                    : null;

            // NotFound is raised here only when the caller did not allow null.
            if (activiteReporting is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return activiteReporting;
        }

        /// <summary>
        /// Récupère un ensemble d'activités Reporting par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants d'activités à récupérer.</param>
        /// <returns>
        /// Liste des objets d'activités Reporting correspondants,
        /// ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ProReportActivityObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without calling the repository. ids itself
            // must not be null, because Count is read first. Ids are forwarded unfiltered, so
            // zero, negative or repeated values reach the repository as given.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetSetByIds<ProReportActivityObject>("report-activity", ids)
                    : new List<ProReportActivityObject>();
        }

        /// <summary>
        /// Récupère un ensemble d'activités Reporting enrichies par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants d'activités à récupérer.</param>
        /// <returns>
        /// Liste des objets d'activités Reporting enrichies correspondants,
        /// ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ViewProReportActivityObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut as GetSetByIds. A result shorter than ids is returned as
            // is, with no NotFound for individual missing ids.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetFullSetByIds<ViewProReportActivityObject>("report-activity", ids)
                    : new List<ViewProReportActivityObject>();
        }

        /// <summary>
        /// Récupère un ensemble d'activités Reporting avec informations de base par liste d'identifiants.
        /// </summary>
        /// <param name="ids">Liste d'identifiants d'activités à récupérer.</param>
        /// <returns>
        /// Liste des objets d'activités Reporting avec informations de base formatées,
        /// ou liste vide si aucun identifiant n'est fourni.
        /// </returns>
        public async Task<List<ViewProReportActivityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut. Each call with no ids returns a fresh list, so callers may
            // modify it.
            return
                ids.Count > 0
                    ? await _dataBaseRepository.GetBaseSetByIds<ViewProReportActivityBaseObject>("report-activity", ids)
                    : new List<ViewProReportActivityBaseObject>();
        }

        /// <summary>
        /// Récupère une activité Reporting par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel de l'activité recherchée.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet d'activité Reporting correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si l'activité n'existe pas et nullable = false.
        /// </exception>
        public async Task<ProReportActivityObject?> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is not pre-checked. A null or empty code goes to the
            // repository, and any null it returns is handled by the check below.
            ProReportActivityObject? activiteReporting = await _dataBaseRepository.GetByCode<ProReportActivityObject>("report-activity", code);

            // A code that matches nothing throws NotFound unless nullable is true.
            if (activiteReporting is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return activiteReporting;
        }

        /// <summary>
        /// Récupère une activité Reporting enrichie par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel de l'activité recherchée.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet d'activité Reporting enrichi correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si l'activité n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewProReportActivityObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code goes to the full-view lookup unchanged, with no trimming or case change.
            ViewProReportActivityObject? activiteReporting = await _dataBaseRepository.GetFullByCode<ViewProReportActivityObject>("report-activity", code);

            // Same not-found contract as the other by-code lookups.
            if (activiteReporting is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return activiteReporting;
        }

        /// <summary>
        /// Récupère une activité Reporting avec informations de base par son code fonctionnel.
        /// </summary>
        /// <param name="code">Code fonctionnel de l'activité recherchée.</param>
        /// <param name="nullable">Si true, retourne null au lieu de lever une exception.</param>
        /// <returns>
        /// Objet d'activité Reporting avec informations de base formatées correspondant au code,
        /// ou null si nullable.
        /// </returns>
        /// <exception cref="ApiException">
        /// Exception levée avec status 404 si l'activité n'existe pas et nullable = false.
        /// </exception>
        public async Task<ViewProReportActivityBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code goes to the base-view lookup unchanged.
            ViewProReportActivityBaseObject? activiteReporting = await _dataBaseRepository.GetBaseByCode<ViewProReportActivityBaseObject>("report-activity", code);

            // Same not-found contract as the other by-code lookups.
            if (activiteReporting is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return activiteReporting;
        }

        /// <summary>
        /// Récupère toutes les activités Reporting disponibles avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de toutes les activités Reporting correspondant aux critères.</returns>
        public async Task<List<ProReportActivityObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is forwarded as null, and the repository decides whether that means
            // no filter. An empty result is returned as is, never as NotFound.
            return await _dataBaseRepository.GetAll<ProReportActivityObject>("report-activity", cmmKeyword);
        }

        /// <summary>
        /// Récupère toutes les activités Reporting enrichies avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de toutes les activités Reporting enrichies correspondant aux critères.</returns>
        public async Task<List<ViewProReportActivityObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Listing never throws NotFound; the full-view list comes straight from the
            // repository.
            return await _dataBaseRepository.GetAllFull<ViewProReportActivityObject>("report-activity", cmmKeyword);
        }

        /// <summary>
        /// Récupère toutes les activités Reporting avec informations de base avec filtrage optionnel.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé optionnel pour filtrer les résultats.</param>
        /// <returns>Liste de toutes les activités Reporting avec informations de base formatées correspondant aux critères.</returns>
        public async Task<List<ViewProReportActivityBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Listing never throws NotFound; the base-view list comes straight from the
            // repository.
            return await _dataBaseRepository.GetAllBase<ViewProReportActivityBaseObject>("report-activity", cmmKeyword);
        }
    }
}
