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
    /// Regroupe des méthodes relatives à l'entité RecordShipmentService
    /// </summary>
    public class RecordShipmentService : IRecordShipmentService
    {
        #region Global properties

        /// <summary>
        /// Kept from the constructor's injected logger; the lookups below write no log entries.
        /// </summary>
        private readonly ILogger<RecordShipmentService> _logger;

        /// <summary>
        /// Kept from injection along with the database options; the lookups below neither map nor
        /// read these options.
        /// </summary>
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every lookup goes through this repository with the key "record-shipment". The plain,
        /// full and base views must keep using that same key so they stay on the same entity.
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
        public RecordShipmentService(ILogger<RecordShipmentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked here so a missing registration fails when the service is
            // built, not on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. means a null options wrapper, or a DataBase section that resolves to null,
            // both end up as ArgumentNullException named after projectSettingsOptions.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        #endregion Constructeurs

        /// <summary>
        /// Récupère une ressource de type RecordShipmentObject par son Id.
        /// </summary>
        /// <param name="id">Id du RecordShipmentObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<GenRecordShipmentObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or less never reach the repository and count as not found. For example,
            // GetById(0) throws NotFound, while GetById(0, true) returns null.
            GenRecordShipmentObject? recordShipment = id > 0 ? await _dataBaseRepository.GetById<GenRecordShipmentObject>("record-shipment", id) : null;
            // With nullable set, null is returned even though the declared type is not nullable,
            // so callers that pass true must check the result.
            if (recordShipment is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return recordShipment;
        }

        /// <summary>
        /// Récupère une ressource de type RecordShipmentObject par son Id.
        /// </summary>
        /// <param name="id">Id du RecordShipmentObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewGenRecordShipmentObject> GetFullById(int id, bool nullable = false)
        {
            // This is the full view of the same lookup. The id > 0 guard and the NotFound rule
            // match GetById.
            ViewGenRecordShipmentObject? recordShipment = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenRecordShipmentObject>("record-shipment", id) : null;
            if (recordShipment is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return recordShipment;
        }

        /// <summary>
        /// Récupère une ressource de type RecordShipmentObject par son Id.
        /// </summary>
        /// <param name="id">Id du RecordShipmentObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewGenRecordShipmentBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // This is the base view of the same lookup. The id > 0 guard and the NotFound rule
            // match GetById.
            ViewGenRecordShipmentBaseObject? recordShipment = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenRecordShipmentBaseObject>("record-shipment", id) : null;
            if (recordShipment is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return recordShipment;
        }

        /// <summary>
        /// Récupère une liste de ressources de type RecordShipmentObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des RecordShipmentObject.</param>
        public async Task<List<GenRecordShipmentObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without calling the repository. A null list
            // throws on ids.Count. Ids that are zero or less are not filtered out here, unlike the
            // single-id lookups.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenRecordShipmentObject>("record-shipment", ids) : new List<GenRecordShipmentObject>();
        }

        /// <summary>
        /// Récupère une liste de ressources de type RecordShipmentObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des RecordShipmentObject.</param>
        public async Task<List<ViewGenRecordShipmentObject>> GetFullSetByIds(List<int> ids)
        {
            // Full view of GetSetByIds, with the same empty-list shortcut.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenRecordShipmentObject>("record-shipment", ids) : new List<ViewGenRecordShipmentObject>();
        }

        /// <summary>
        /// Récupère une liste de ressources de type RecordShipmentObject par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">List des Id des RecordShipmentObject.</param>
        public async Task<List<ViewGenRecordShipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base view of GetSetByIds, with the same empty-list shortcut.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenRecordShipmentBaseObject>("record-shipment", ids) : new List<ViewGenRecordShipmentBaseObject>();
        }

        /// <summary>
        /// Récupère une ressource de type RecordShipmentObject par son code.
        /// </summary>
        /// <param name="code">Code du RecordShipmentObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<GenRecordShipmentObject> GetByCode(string code, bool nullable = false)
        {
            // There is no guard on the code as there is on ids. A null or empty code is passed to
            // the repository as is, and a null result is then treated as not found.
            GenRecordShipmentObject? recordShipment = await _dataBaseRepository.GetByCode<GenRecordShipmentObject>("record-shipment", code);
            if (recordShipment is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return recordShipment;
        }

        /// <summary>
        /// Récupère une ressource de type RecordShipmentObject par son code.
        /// </summary>
        /// <param name="code">Code du RecordShipmentObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewGenRecordShipmentObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full view of GetByCode, with the same NotFound rule when nullable is false.
            ViewGenRecordShipmentObject? recordShipment = await _dataBaseRepository.GetFullByCode<ViewGenRecordShipmentObject>("record-shipment", code);
            if (recordShipment is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return recordShipment;
        }

        /// <summary>
        /// Récupère une ressource de type RecordShipmentObject par son code.
        /// </summary>
        /// <param name="code">Code du RecordShipmentObject.</param>
        /// <param name="nullable">Indique si une exception doit être levée si la ressource n'existe pas.</param>
        public async Task<ViewGenRecordShipmentBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base view of GetByCode, with the same NotFound rule when nullable is false.
            ViewGenRecordShipmentBaseObject? recordShipment = await _dataBaseRepository.GetBaseByCode<ViewGenRecordShipmentBaseObject>("record-shipment", code);
            if (recordShipment is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return recordShipment;
        }

        /// <summary>
        /// Récupère une liste de ressources de type RecordShipmentObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<GenRecordShipmentObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is passed on unchanged, including null, which is its default. Any
            // filtering is up to the repository, and an empty result comes back as a list rather
            // than NotFound.
            return await _dataBaseRepository.GetAll<GenRecordShipmentObject>("record-shipment", cmmKeyword);
        }

        /// <summary>
        /// Récupère une liste de ressources de type RecordShipmentObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<ViewGenRecordShipmentObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full view of GetAll, with the same keyword pass-through.
            return await _dataBaseRepository.GetAllFull<ViewGenRecordShipmentObject>("record-shipment", cmmKeyword);
        }

        /// <summary>
        /// Récupère une liste de ressources de type RecordShipmentObject.
        /// </summary>
        /// <param name="cmmKeyword">Paramètre de recherche optionnel.</param>
        public async Task<List<ViewGenRecordShipmentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base view of GetAll, with the same keyword pass-through.
            return await _dataBaseRepository.GetAllBase<ViewGenRecordShipmentBaseObject>("record-shipment", cmmKeyword);
        }
    }
}
