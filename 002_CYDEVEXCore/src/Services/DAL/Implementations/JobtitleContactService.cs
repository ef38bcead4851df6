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
    /// Read-only service over the "jobtitle-contact" resource. Every call passes that same key to
    /// the repository, so the key is what routes the query. Copying this class for another resource
    /// means changing it in all twelve places.
    /// </summary>
    public class JobtitleContactService : IJobtitleContactService
    {
        #region Injection des services

        private readonly ILogger<JobtitleContactService> _logger;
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
        public JobtitleContactService(ILogger<JobtitleContactService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Dependencies are checked once at construction, so methods can use them without null
            // checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null check covers a missing options wrapper only. A null Value or
            // CYDEVEXMicroservices throws NullReferenceException instead. A null DataBase section
            // gives ArgumentNullException, naming projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion Injection des services

        #region GetById...

        /// <summary>
        /// Récupère jobtitle-contact par un Id
        /// </summary>
        /// <param name="id">Id de jobtitle-contact</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>jobtitle-contact trouvé</returns>
        public async Task<TerJobtitleContactObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository; they are treated as not found. With
            // nullable false, GetById(0) throws NotFound, and with nullable true it returns null.
            var terJobtitleContact = id > 0 ? await _dataBaseRepository.GetById<TerJobtitleContactObject>("jobtitle-contact", id) : null;

            // Null means not found. It turns into a NotFound ApiException unless the caller set
            // nullable, in which case null is returned as is.
            if (terJobtitleContact == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return terJobtitleContact;
        }

        /// <summary>
        /// Récupère la full vue de jobtitle-contact par un Id
        /// </summary>
        /// <param name="id">Id de jobtitle-contact</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>full vue de jobtitle-contact trouvé</returns>
        public async Task<ViewTerJobtitleContactObject?> GetFullById(int id, bool nullable = false)
        {
            // Same rule as GetById: ids of zero or below skip the full-view lookup and count as
            // not found.
            var viewTerJobtitleContactObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewTerJobtitleContactObject>("jobtitle-contact", id) : null;

            if (viewTerJobtitleContactObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTerJobtitleContactObject;
        }

        /// <summary>
        /// Récupère la base vue de jobtitle-contact par un Id
        /// </summary>
        /// <param name="id">Id de jobtitle-contact</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>base vue de jobtitle-contact trouvé</returns>
        public async Task<ViewTerJobtitleContactBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same rule for the base view: ids of zero or below give null or NotFound without a
            // query.
            var viewTerJobtitleContactBaseObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewTerJobtitleContactBaseObject>("jobtitle-contact", id) : null;

            if (viewTerJobtitleContactBaseObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTerJobtitleContactBaseObject;
        }

        /// <summary>
        /// Récupère la liste des jobtitle-contact par des Ids
        /// </summary>
        /// <param name="ids">Listes des Ids de jobtitle-contact</param>
        /// <returns>Liste des jobtitle-contact trouvés</returns>
        public async Task<List<TerJobtitleContactObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without a repository call. A null list throws
            // NullReferenceException on Count. The shown code does not check that every id was
            // found, so the result may be shorter than the input.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<TerJobtitleContactObject>("jobtitle-contact", ids) : new List<TerJobtitleContactObject>();
        }

        /// <summary>
        /// Récupère la liste de la full vue de jobtitle-contact par son Id
        /// </summary>
        /// <param name="ids">Listes des Id de jobtitle-contact</param>
        /// <returns>Liste de jobtitle-contact trouvés</returns>
        public async Task<List<ViewTerJobtitleContactObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut as GetSetByIds, for the full view. Missing ids give no
            // error here.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewTerJobtitleContactObject>("jobtitle-contact", ids) : new List<ViewTerJobtitleContactObject>();
        }

        /// <summary>
        /// Récupère la liste de la base vue de jobtitle-contact par son Id
        /// </summary>
        /// <param name="ids">Listes des Id de jobtitle-contact</param>
        /// <returns>Liste de jobtitle-contact trouvés</returns>
        public async Task<List<ViewTerJobtitleContactBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut, for the base view. Ids that are not found raise no
            // NotFound.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewTerJobtitleContactBaseObject>("jobtitle-contact", ids) : new List<ViewTerJobtitleContactBaseObject>();
        }

        /// <summary>
        /// Récupère jobtitle-contact par un code
        /// </summary>
        /// <param name="code">Code de jobtitle-contact</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>jobtitle-contact trouvé</returns>
        public async Task<TerJobtitleContactObject?> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is passed to the repository unchecked. Empty or null
            // codes depend on how the repository handles them.
            var terJobtitleContact = await _dataBaseRepository.GetByCode<TerJobtitleContactObject>("jobtitle-contact", code);

            if (terJobtitleContact == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return terJobtitleContact;
        }

        /// <summary>
        /// Récupère la full vue de jobtitle-contact par un code
        /// </summary>
        /// <param name="code">Code de jobtitle-contact</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>full vue de jobtitle-contact trouvé</returns>
        public async Task<ViewTerJobtitleContactObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code goes to the repository unchecked. Only a null result is subject to the
            // nullable rule.
            var viewTerJobtitleContactObject = await _dataBaseRepository.GetFullByCode<ViewTerJobtitleContactObject>("jobtitle-contact", code);

            if (viewTerJobtitleContactObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTerJobtitleContactObject;
        }

        /// <summary>
        /// Récupère la base vue de jobtitle-contact par un code
        /// </summary>
        /// <param name="code">Code de jobtitle-contact</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>base vue de jobtitle-contact trouvé</returns>
        public async Task<ViewTerJobtitleContactBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code goes to the repository unchecked, as in GetByCode.
            var viewTerJobtitleContactBaseObject = await _dataBaseRepository.GetBaseByCode<ViewTerJobtitleContactBaseObject>("jobtitle-contact", code);

            if (viewTerJobtitleContactBaseObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTerJobtitleContactBaseObject;
        }

        #endregion GetById...

        #region GetAll...

        /// <summary>
        /// Récupère tout les jobtitle-contact
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>tous les jobtitle-contact trouvé</returns>
        public async Task<List<TerJobtitleContactObject>> GetAll(string? cmmKeyword = null)
        {
            // Passing cmmKeyword as null is the default. Its filtering effect is decided by the
            // repository. An empty result is returned as a list and never raises NotFound.
            return await _dataBaseRepository.GetAll<TerJobtitleContactObject>("jobtitle-contact", cmmKeyword);
        }

        /// <summary>
        /// Récupère la full vue de tout les jobtitle-contact
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>full vue de tous les jobtitle-contact trouvé</returns>
        public async Task<List<ViewTerJobtitleContactObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewTerJobtitleContactObject>("jobtitle-contact", cmmKeyword);
        }

        /// <summary>
        /// Récupère la base vue de tout les jobtitle-contact
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>base vue de tous les jobtitle-contact trouvé</returns>
        public async Task<List<ViewTerJobtitleContactBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewTerJobtitleContactBaseObject>("jobtitle-contact", cmmKeyword);
        }

        #endregion GetAll...
    }
}
