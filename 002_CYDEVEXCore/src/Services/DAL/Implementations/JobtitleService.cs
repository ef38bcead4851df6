using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
//models
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Read-only service over the "jobtitle" resource. It mirrors the jobtitle-contact service
    /// except for the key and the object types.
    /// </summary>
    public class JobtitleService : IJobtitleService
    {
        #region Injection des services

        private readonly ILogger<JobtitleService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="mapper">AutoMapper</param>
        /// <param name="dataBaseRepository">Services d'accès aux bases de données</param>
        /// <param name="projectSettingsOptions">Paramètres du projet</param>
        public JobtitleService(ILogger<JobtitleService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null check covers a missing options wrapper only. A null Value or
            // CYDEVEXMicroservices section throws NullReferenceException. A null DataBase gives
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion Injection des services

        #region GetById...

        /// <summary>
        /// Récupère jobtitle par un Id
        /// </summary>
        /// <param name="id">Id de jobtitle</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>jobtitle trouvé</returns>
        public async Task<SegJobtitleObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the query and are treated as not found. They throw
            // NotFound unless nullable is true.
            var segJobtitle = id > 0 ? await _dataBaseRepository.GetById<SegJobtitleObject>("jobtitle", id) : null;

            // NotFound is raised only when nothing came back and the caller did not set nullable.
            if (segJobtitle == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return segJobtitle;
        }

        /// <summary>
        /// Récupère la full vue de jobtitle par un Id
        /// </summary>
        /// <param name="id">Id de jobtitle</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>full vue de jobtitle trouvé</returns>
        public async Task<ViewSegJobtitleObject?> GetFullById(int id, bool nullable = false)
        {
            // Same positive-id guard for the full view.
            var viewSegJobtitleObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewSegJobtitleObject>("jobtitle", id) : null;

            if (viewSegJobtitleObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewSegJobtitleObject;
        }

        /// <summary>
        /// Récupère la base vue de jobtitle par un Id
        /// </summary>
        /// <param name="id">Id de jobtitle</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>base vue de jobtitle trouvé</returns>
        public async Task<ViewSegJobtitleBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same positive-id guard for the base view.
            var viewSegJobtitleBaseObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewSegJobtitleBaseObject>("jobtitle", id) : null;

            if (viewSegJobtitleBaseObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewSegJobtitleBaseObject;
        }

        /// <summary>
        /// Récupère la liste des jobtitle par des Ids
        /// </summary>
        /// <param name="ids">Listes des Ids de jobtitle</param>
        /// <returns>Liste des jobtitle trouvés</returns>
        public async Task<List<SegJobtitleObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list short-circuits to a new empty list. A null list throws on Count.
            // Missing ids are not reported.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<SegJobtitleObject>("jobtitle", ids) : new List<SegJobtitleObject>();
        }

        /// <summary>
        /// Récupère la liste de la full vue de jobtitle par son Id
        /// </summary>
        /// <param name="ids">Listes des Id de jobtitle</param>
        /// <returns>Liste de jobtitle trouvés</returns>
        public async Task<List<ViewSegJobtitleObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut for the full view.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewSegJobtitleObject>("jobtitle", ids) : new List<ViewSegJobtitleObject>();
        }

        /// <summary>
        /// Récupère la liste de la base vue de jobtitle par son Id
        /// </summary>
        /// <param name="ids">Listes des Id de jobtitle</param>
        /// <returns>Liste de jobtitle trouvés</returns>
        public async Task<List<ViewSegJobtitleBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut for the base view.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewSegJobtitleBaseObject>("jobtitle", ids) : new List<ViewSegJobtitleBaseObject>();
        }

        /// <summary>
        /// Récupère jobtitle par un code
        /// </summary>
        /// <param name="code">Code de jobtitle</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>jobtitle trouvé</returns>
        public async Task<SegJobtitleObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated here. Any string, including an empty one, goes straight to
            // the repository.
            var segJobtitle = await _dataBaseRepository.GetByCode<SegJobtitleObject>("jobtitle", code);

            if (segJobtitle == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return segJobtitle;
        }

        /// <summary>
        /// Récupère la full vue de jobtitle par un code
        /// </summary>
        /// <param name="code">Code de jobtitle</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>full vue de jobtitle trouvé</returns>
        public async Task<ViewSegJobtitleObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code is passed unchecked to the full-view lookup.
            var viewSegJobtitleObject = await _dataBaseRepository.GetFullByCode<ViewSegJobtitleObject>("jobtitle", code);

            if (viewSegJobtitleObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewSegJobtitleObject;
        }

        /// <summary>
        /// Récupère la base vue de jobtitle par un code
        /// </summary>
        /// <param name="code">Code de jobtitle</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>base vue de jobtitle trouvé</returns>
        public async Task<ViewSegJobtitleBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code is passed unchecked to the base-view lookup.
            var viewSegJobtitleBaseObject = await _dataBaseRepository.GetBaseByCode<ViewSegJobtitleBaseObject>("jobtitle", code);

            if (viewSegJobtitleBaseObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewSegJobtitleBaseObject;
        }

        #endregion GetById...

        #region GetAll...

        /// <summary>
        /// Récupère tout les jobtitle
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>tous les jobtitle trouvé</returns>
        public async Task<List<SegJobtitleObject>> GetAll(string? cmmKeyword = null)
        {
            // GetAll never throws NotFound. No rows give an empty list.
            return await _dataBaseRepository.GetAll<SegJobtitleObject>("jobtitle", cmmKeyword);
        }

        /// <summary>
        /// Récupère la full vue de tout les jobtitle
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>full vue de tous les jobtitle trouvé</returns>
        public async Task<List<ViewSegJobtitleObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewSegJobtitleObject>("jobtitle", cmmKeyword);
        }

        /// <summary>
        /// Récupère la base vue de tout les jobtitle
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>base vue de tous les jobtitle trouvé</returns>
        public async Task<List<ViewSegJobtitleBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewSegJobtitleBaseObject>("jobtitle", cmmKeyword);
        }

        #endregion GetAll...
    }
}
