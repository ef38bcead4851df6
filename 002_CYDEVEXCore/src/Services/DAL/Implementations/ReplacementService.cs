using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Regroupe des méthodes relatives à l'entité ReplacementService
    /// </summary>
    public class ReplacementService : IReplacementService
    {
        #region Global properties

        /// <summary>
        /// Kept from the constructor's injected logger; the lookups below write no log entries.
        /// </summary>
        private readonly ILogger<ReplacementService> _logger;

        /// <summary>
        /// Kept from injection along with the database options; the lookups below do not use the
        /// mapper or the options.
        /// </summary>
        protected readonly IMapper _mapper;
        /// <summary>
        /// All lookups use the repository key "replacement". The plain, full and base variants must
        /// keep that exact key to read the same entity.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion Global properties

        #region Constructeurs

        /// <summary>
        /// Constructeur de la classe qui initialise simplement des valeurs
        /// </summary>
        /// <param name="logger"> Logger provider </param>
        /// <param name="mapper"> Mapper generique</param>
        public ReplacementService(ILogger<ReplacementService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null dependencies are rejected here, so faulty wiring fails when the service is
            // created.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Either a null options wrapper or a null DataBase section produces
            // ArgumentNullException named after projectSettingsOptions.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        #endregion Constructeurs

        /// <summary>
        /// Récupère une ressource de type ReplacementObject par son Id.
        /// </summary>
        /// <param name="id">Id du ReplacementObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<CatReplacementObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or less are not sent to the repository and are handled as missing. For
            // example, GetById(0) throws NotFound, while GetById(0, true) returns null.
            CatReplacementObject? replacement = id > 0 ? await _dataBaseRepository.GetById<CatReplacementObject>("replacement", id) : null;
            // With nullable true, a missing item comes back as null even though the return type is
            // not nullable.
            if (replacement is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return replacement;
        }

        /// <summary>
        /// Récupère une ressource de type ReplacementObject par son Id.
        /// </summary>
        /// <param name="id">Id du ReplacementObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewCatReplacementObject> GetFullById(int id, bool nullable = false)
        {
            // Full view. It follows the same id > 0 guard and the same NotFound rule as GetById.
            ViewCatReplacementObject? replacement = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatReplacementObject>("replacement", id) : null;
            if (replacement is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return replacement;
        }

        /// <summary>
        /// Récupère une ressource de type ReplacementObject par son Id.
        /// </summary>
        /// <param name="id">Id du ReplacementObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewCatReplacementBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base view. It follows the same id > 0 guard and the same NotFound rule as GetById.
            ViewCatReplacementBaseObject? replacement = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatReplacementBaseObject>("replacement", id) : null;
            if (replacement is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return replacement;
        }

        /// <summary>
        /// Récupère une liste de ressources de type ReplacementObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des ReplacementObject.</param>
        public async Task<List<CatReplacementObject>> GetSetByIds(List<int> ids)
        {
            // An empty list short-circuits to a new empty list with no repository call. A null
            // list throws on ids.Count. Non-positive ids are not filtered out here.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatReplacementObject>("replacement", ids) : new List<CatReplacementObject>();
        }

        /// <summary>
        /// Récupère une liste de ressources de type ReplacementObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des ReplacementObject.</param>
        public async Task<List<ViewCatReplacementObject>> GetFullSetByIds(List<int> ids)
        {
            // Full view, with the same empty-list shortcut as GetSetByIds.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatReplacementObject>("replacement", ids) : new List<ViewCatReplacementObject>();
        }

        /// <summary>
        /// Récupère une liste de ressources de type ReplacementObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des ReplacementObject.</param>
        public async Task<List<ViewCatReplacementBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base view, with the same empty-list shortcut as GetSetByIds.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatReplacementBaseObject>("replacement", ids) : new List<ViewCatReplacementBaseObject>();
        }

        /// <summary>
        /// Récupère une ressource de type ReplacementObject par son code.
        /// </summary>
        /// <param name="code">Code du ReplacementObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<CatReplacementObject> GetByCode(string code, bool nullable = false)
        {
            // Codes get no guard, so a null or empty code still reaches the repository. A null
            // result throws NotFound unless nullable is true.
            CatReplacementObject? replacement = await _dataBaseRepository.GetByCode<CatReplacementObject>("replacement", code);
            if (replacement is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return replacement;
        }

        /// <summary>
        /// Récupère une ressource de type ReplacementObject par son code.
        /// </summary>
        /// <param name="code">Code du ReplacementObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewCatReplacementObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full view of GetByCode, with the same NotFound rule.
            ViewCatReplacementObject? replacement = await _dataBaseRepository.GetFullByCode<ViewCatReplacementObject>("replacement", code);
            if (replacement is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return replacement;
        }

        /// <summary>
        /// Récupère une ressource de type ReplacementObject par son code.
        /// </summary>
        /// <param name="code">Code du ReplacementObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewCatReplacementBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base view of GetByCode, with the same NotFound rule.
            ViewCatReplacementBaseObject? replacement = await _dataBaseRepository.GetBaseByCode<ViewCatReplacementBaseObject>("replacement", code);
            if (replacement is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return replacement;
        }

        /// <summary>
        /// Récupère une liste de ressources de type ReplacementObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<CatReplacementObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword, null by default, is passed through unchanged. An empty result
            // is returned as a list and never raises NotFound.
            return await _dataBaseRepository.GetAll<CatReplacementObject>("replacement", cmmKeyword);
        }

        /// <summary>
        /// Récupère une liste de ressources de type ReplacementObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<ViewCatReplacementObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full view, with the same keyword pass-through.
            return await _dataBaseRepository.GetAllFull<ViewCatReplacementObject>("replacement", cmmKeyword);
        }

        /// <summary>
        /// Récupère une liste de ressources de type ReplacementObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<ViewCatReplacementBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base view, with the same keyword pass-through.
            return await _dataBaseRepository.GetAllBase<ViewCatReplacementBaseObject>("replacement", cmmKeyword);
        }
    }
}
