using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Utility;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service de gestion des fixations de visite
    /// </summary>
    public class VisitFixedService : IVisitFixedService
    {
        private readonly ILogger<VisitFixedService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service de gestion des fixations de visite
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="dataBaseRepository"></param>
        /// <param name="projectSettingsOptions"></param>
        public VisitFixedService(ILogger<VisitFixedService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        { 
            // Dependencies are validated at construction, so later methods can assume non-null
            // fields.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options object or a null DataBase section both end in an
            // ArgumentNullException named after projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById Services

        /// <summary>
        /// Méthode qui permet de récupérer une fixation de visite par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<CntVisitFixedObject?> GetById(int id, bool nullable = false)
        {
            // Non-positive ids skip the repository and are treated as absent. For example, id -3
            // with nullable false throws NotFound.
            CntVisitFixedObject? objObject = id > 0 ? await _dataBaseRepository.GetById<CntVisitFixedObject>("visit-fixed", id) : null;

            // The throw expression turns a missing visit into NotFound unless the caller passes
            // nullable true.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer une fixation de visite par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCntVisitFixedObject?> GetFullById(int id, bool nullable = false)
        {
            // The full form uses the "visit-fixed" key with the same id guard.
            ViewCntVisitFixedObject? objObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntVisitFixedObject>("visit-fixed", id) : null;

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer une fixation de visite par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCntVisitFixedBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base form applies the same guard and not-found rule as the plain lookup.
            ViewCntVisitFixedBaseObject? objObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntVisitFixedBaseObject>("visit-fixed", id) : null;

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }
        #endregion

        #region GetSetByIds Services

        /// <summary>
        /// Méthode qui permet de récupérer une liste de fixations de visite par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<CntVisitFixedObject>> GetSetByIds(List<int> ids)
        {
            // No ids means an immediate empty list and no query. Ids that match nothing do not
            // raise an error.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntVisitFixedObject>("visit-fixed", ids) : new List<CntVisitFixedObject>();
        }

        /// <summary>
        /// Méthode qui permet de récupérer une liste de fixations de visite par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<ViewCntVisitFixedObject>> GetFullSetByIds(List<int> ids)
        {
            // The empty input short circuit guarantees a non-null list.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntVisitFixedObject>("visit-fixed", ids) : new List<ViewCntVisitFixedObject>();
        }

        /// <summary>
        /// Méthode qui permet de récupérer une liste de fixations de visite par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<ViewCntVisitFixedBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // The base set follows the same empty-list rule as GetSetByIds.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntVisitFixedBaseObject>("visit-fixed", ids) : new List<ViewCntVisitFixedBaseObject>();
        }
        #endregion

        #region GetByCode Services

        /// <summary>
        /// Méthode qui permet de récupérer une fixation de visite par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        public async Task<CntVisitFixedObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated here and is forwarded unchanged to the repository.
            CntVisitFixedObject? objObject = await _dataBaseRepository.GetByCode<CntVisitFixedObject>("visit-fixed", code);

            // A null result becomes NotFound unless nullable is true.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer une fixation de visite par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCntVisitFixedObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The full form is looked up by code with the same not-found handling.
            ViewCntVisitFixedObject? objObject = await _dataBaseRepository.GetFullByCode<ViewCntVisitFixedObject>("visit-fixed", code);

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer une fixation de visite par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCntVisitFixedBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The base form is looked up by code; the rule is identical to GetByCode.
            ViewCntVisitFixedBaseObject? objObject = await _dataBaseRepository.GetBaseByCode<ViewCntVisitFixedBaseObject>("visit-fixed", code);

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }
        #endregion

        #region GetAll Services

        /// <summary>
        /// Méthode qui permet de récupérer une liste de fixations de visite
        /// </summary>
        /// <returns></returns>
        public async Task<List<CntVisitFixedObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is forwarded unchanged, and an empty list is a valid result, never an
            // error.
            List<CntVisitFixedObject> objects = await _dataBaseRepository.GetAll<CntVisitFixedObject>("visit-fixed", cmmKeyword);

            return objects;
        }
        /// <summary>
        /// Méthode qui permet de récupérer une liste de fixations de visite
        /// </summary>
        /// <returns></returns>
        public async Task<List<ViewCntVisitFixedObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The full listing uses the same keyword handling as GetAll.
            List<ViewCntVisitFixedObject> objects = await _dataBaseRepository.GetAllFull<ViewCntVisitFixedObject>("visit-fixed", cmmKeyword);

            return objects;
        }
        /// <summary>
        /// Méthode qui permet de récupérer une liste de fixations de visite
        /// </summary>
        /// <returns></returns>
        public async Task<List<ViewCntVisitFixedBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // The base listing uses the same keyword handling and has no not-found check.
            List<ViewCntVisitFixedBaseObject> objects = await _dataBaseRepository.GetAllBase<ViewCntVisitFixedBaseObject>("visit-fixed", cmmKeyword);

            return objects;
        }
        #endregion
    }
}
