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
    /// Read-only service over the "level-tax" resource. It has the same shape and rules as the
    /// jobtitle services.
    /// </summary>
    public class LevelTaxService : ILevelTaxService
    {
        #region Injection des services

        private readonly ILogger<LevelTaxService> _logger;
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
        public LevelTaxService(ILogger<LevelTaxService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options wrapper maps to ArgumentNullException here. Null intermediate
            // sections throw NullReferenceException, except a null DataBase section.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion Injection des services

        #region GetById...

        /// <summary>
        /// Récupère level-tax par un Id
        /// </summary>
        /// <param name="id">Id de level-tax</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>level-tax trouvé</returns>
        public async Task<TaxLevelTaxObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below are never queried. With nullable false, they throw NotFound.
            var taxLevelTax = id > 0 ? await _dataBaseRepository.GetById<TaxLevelTaxObject>("level-tax", id) : null;

            // A null result becomes NotFound unless the caller allowed empty results.
            if (taxLevelTax == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return taxLevelTax;
        }

        /// <summary>
        /// Récupère la full vue de level-tax par un Id
        /// </summary>
        /// <param name="id">Id de level-tax</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>full vue de level-tax trouvé</returns>
        public async Task<ViewTaxLevelTaxObject?> GetFullById(int id, bool nullable = false)
        {
            // Same positive-id guard for the full view of level-tax.
            var viewTaxLevelTaxObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewTaxLevelTaxObject>("level-tax", id) : null;

            if (viewTaxLevelTaxObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTaxLevelTaxObject;
        }

        /// <summary>
        /// Récupère la base vue de level-tax par un Id
        /// </summary>
        /// <param name="id">Id de level-tax</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>base vue de level-tax trouvé</returns>
        public async Task<ViewTaxLevelTaxBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same positive-id guard for the base view of level-tax.
            var viewTaxLevelTaxBaseObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewTaxLevelTaxBaseObject>("level-tax", id) : null;

            if (viewTaxLevelTaxBaseObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTaxLevelTaxBaseObject;
        }

        /// <summary>
        /// Récupère la liste des level-tax par des Ids
        /// </summary>
        /// <param name="ids">Listes des Ids de level-tax</param>
        /// <returns>Liste des level-tax trouvés</returns>
        public async Task<List<TaxLevelTaxObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list with no query. A null list throws on Count. A
            // partial match is returned without error.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<TaxLevelTaxObject>("level-tax", ids) : new List<TaxLevelTaxObject>();
        }

        /// <summary>
        /// Récupère la liste de la full vue de level-tax par son Id
        /// </summary>
        /// <param name="ids">Listes des Id de level-tax</param>
        /// <returns>Liste de level-tax trouvés</returns>
        public async Task<List<ViewTaxLevelTaxObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut for the full view.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewTaxLevelTaxObject>("level-tax", ids) : new List<ViewTaxLevelTaxObject>();
        }

        /// <summary>
        /// Récupère la liste de la base vue de level-tax par son Id
        /// </summary>
        /// <param name="ids">Listes des Id de level-tax</param>
        /// <returns>Liste de level-tax trouvés</returns>
        public async Task<List<ViewTaxLevelTaxBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut for the base view.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewTaxLevelTaxBaseObject>("level-tax", ids) : new List<ViewTaxLevelTaxBaseObject>();
        }

        /// <summary>
        /// Récupère level-tax par un code
        /// </summary>
        /// <param name="code">Code de level-tax</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>level-tax trouvé</returns>
        public async Task<TaxLevelTaxObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the lookup. Only a null result triggers the nullable
            // rule.
            var taxLevelTax = await _dataBaseRepository.GetByCode<TaxLevelTaxObject>("level-tax", code);

            if (taxLevelTax == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return taxLevelTax;
        }

        /// <summary>
        /// Récupère la full vue de level-tax par un code
        /// </summary>
        /// <param name="code">Code de level-tax</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>full vue de level-tax trouvé</returns>
        public async Task<ViewTaxLevelTaxObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code is passed unchecked to the full-view lookup.
            var viewTaxLevelTaxObject = await _dataBaseRepository.GetFullByCode<ViewTaxLevelTaxObject>("level-tax", code);

            if (viewTaxLevelTaxObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTaxLevelTaxObject;
        }

        /// <summary>
        /// Récupère la base vue de level-tax par un code
        /// </summary>
        /// <param name="code">Code de level-tax</param>
        /// <param name="nullable">Demande de ne pas retourner d'erreur 404 si non trouvé (par défaut sur false)</param>
        /// <returns>base vue de level-tax trouvé</returns>
        public async Task<ViewTaxLevelTaxBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code is passed unchecked to the base-view lookup.
            var viewTaxLevelTaxBaseObject = await _dataBaseRepository.GetBaseByCode<ViewTaxLevelTaxBaseObject>("level-tax", code);

            if (viewTaxLevelTaxBaseObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewTaxLevelTaxBaseObject;
        }

        #endregion GetById...

        #region GetAll...

        /// <summary>
        /// Récupère tout les level-tax
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>tous les level-tax trouvé</returns>
        public async Task<List<TaxLevelTaxObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is forwarded as given, and null means no keyword. An empty table yields
            // an empty list, not NotFound.
            return await _dataBaseRepository.GetAll<TaxLevelTaxObject>("level-tax", cmmKeyword);
        }

        /// <summary>
        /// Récupère la full vue de tout les level-tax
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>full vue de tous les level-tax trouvé</returns>
        public async Task<List<ViewTaxLevelTaxObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewTaxLevelTaxObject>("level-tax", cmmKeyword);
        }

        /// <summary>
        /// Récupère la base vue de tout les level-tax
        /// </summary>
        /// <param name="cmmKeyword">Mots clés des commentaires (par défaut aucun)</param>
        /// <returns>base vue de tous les level-tax trouvé</returns>
        public async Task<List<ViewTaxLevelTaxBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewTaxLevelTaxBaseObject>("level-tax", cmmKeyword);
        }

        #endregion GetAll...
    }
}
