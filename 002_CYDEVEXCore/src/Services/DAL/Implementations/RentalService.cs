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
    /// Regroupe des méthodes relatives à l'entité RentalService
    /// </summary>
    public class RentalService : IRentalService
    {
        #region Global properties

        /// <summary>
        /// Kept from the constructor's injected logger; the lookups below write no log entries.
        /// </summary>
        private readonly ILogger<RentalService> _logger;

        /// <summary>
        /// Kept from injection along with the database options; no lookup below maps objects or
        /// reads these options.
        /// </summary>
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every lookup uses the repository key "rental". All nine methods must share that key so
        /// the plain, full and base views refer to one entity.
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
        public RentalService(ILogger<RentalService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Dependencies are checked at construction so a missing registration shows up at once.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options wrapper and a DataBase section that resolves to null both raise
            // ArgumentNullException named after projectSettingsOptions.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        #endregion Constructeurs

        /// <summary>
        /// Récupère une ressource de type RentalObject par son Id.
        /// </summary>
        /// <param name="id">Id du RentalObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<EquRentalObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or less skip the repository and count as not found. For example,
            // GetById(-3) throws NotFound, while GetById(-3, true) returns null.
            EquRentalObject? rental = id > 0 ? await _dataBaseRepository.GetById<EquRentalObject>("rental", id) : null;
            // When nullable is true, null is returned in spite of the non-nullable return type, so
            // the caller has to check for it.
            if (rental is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rental;
        }

        /// <summary>
        /// Récupère une ressource de type RentalObject par son Id.
        /// </summary>
        /// <param name="id">Id du RentalObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewEquRentalObject> GetFullById(int id, bool nullable = false)
        {
            // Full view. It keeps the same id > 0 guard and the same NotFound rule as GetById.
            ViewEquRentalObject? rental = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquRentalObject>("rental", id) : null;
            if (rental is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rental;
        }

        /// <summary>
        /// Récupère une ressource de type RentalObject par son Id.
        /// </summary>
        /// <param name="id">Id du RentalObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewEquRentalBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base view. It keeps the same id > 0 guard and the same NotFound rule as GetById.
            ViewEquRentalBaseObject? rental = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquRentalBaseObject>("rental", id) : null;
            if (rental is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rental;
        }

        /// <summary>
        /// Récupère une liste de ressources de type RentalObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des RentalObject.</param>
        public async Task<List<EquRentalObject>> GetSetByIds(List<int> ids)
        {
            // An empty list gives back a fresh empty list without calling the repository. A null
            // list throws on ids.Count. Ids that are zero or less are sent on as they are.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquRentalObject>("rental", ids) : new List<EquRentalObject>();
        }

        /// <summary>
        /// Récupère une liste de ressources de type RentalObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des RentalObject.</param>
        public async Task<List<ViewEquRentalObject>> GetFullSetByIds(List<int> ids)
        {
            // Full view, with the same empty-list shortcut as GetSetByIds.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquRentalObject>("rental", ids) : new List<ViewEquRentalObject>();
        }

        /// <summary>
        /// Récupère une liste de ressources de type RentalObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des RentalObject.</param>
        public async Task<List<ViewEquRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base view, with the same empty-list shortcut as GetSetByIds.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquRentalBaseObject>("rental", ids) : new List<ViewEquRentalBaseObject>();
        }

        /// <summary>
        /// Récupère une ressource de type RentalObject par son code.
        /// </summary>
        /// <param name="code">Code du RentalObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<EquRentalObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the call, so null or empty codes go to the
            // repository. A null result throws NotFound unless nullable is set.
            EquRentalObject? rental = await _dataBaseRepository.GetByCode<EquRentalObject>("rental", code);
            if (rental is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rental;
        }

        /// <summary>
        /// Récupère une ressource de type RentalObject par son code.
        /// </summary>
        /// <param name="code">Code du RentalObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewEquRentalObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full view of GetByCode, with the same NotFound rule.
            ViewEquRentalObject? rental = await _dataBaseRepository.GetFullByCode<ViewEquRentalObject>("rental", code);
            if (rental is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rental;
        }

        /// <summary>
        /// Récupère une ressource de type RentalObject par son code.
        /// </summary>
        /// <param name="code">Code du RentalObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewEquRentalBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base view of GetByCode, with the same NotFound rule.
            ViewEquRentalBaseObject? rental = await _dataBaseRepository.GetBaseByCode<ViewEquRentalBaseObject>("rental", code);
            if (rental is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return rental;
        }

        /// <summary>
        /// Récupère une liste de ressources de type RentalObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<EquRentalObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is passed on unchanged, null by default. No result gives an empty list,
            // never NotFound.
            return await _dataBaseRepository.GetAll<EquRentalObject>("rental", cmmKeyword);
        }

        /// <summary>
        /// Récupère une liste de ressources de type RentalObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<ViewEquRentalObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full view, with the same keyword pass-through.
            return await _dataBaseRepository.GetAllFull<ViewEquRentalObject>("rental", cmmKeyword);
        }

        /// <summary>
        /// Récupère une liste de ressources de type RentalObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<ViewEquRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base view, with the same keyword pass-through.
            return await _dataBaseRepository.GetAllBase<ViewEquRentalBaseObject>("rental", cmmKeyword);
        }
    }
}
