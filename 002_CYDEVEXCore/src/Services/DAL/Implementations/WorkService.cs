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
    /// Service de gestion des travaux
    /// </summary>
    public class WorkService : IWorkService
    {
        private readonly ILogger<WorkService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service de gestion des travaux
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="dataBaseRepository"></param>
        /// <param name="projectSettingsOptions"></param>
        public WorkService(ILogger<WorkService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        { 
            // Each dependency is rejected here if null, so the lookups need no further checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options object or a null DataBase section makes construction fail with
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById Services

        /// <summary>
        /// Méthode qui permet de récupérer un travail par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<DisWorkObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never query the "work" key. They count as missing, so
            // GetById(0) throws NotFound by default.
            DisWorkObject? objObject = id > 0 ? await _dataBaseRepository.GetById<DisWorkObject>("work", id) : null;

            // With nullable false the method either returns a record or throws; it never returns
            // null.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un travail par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewDisWorkObject?> GetFullById(int id, bool nullable = false)
        {
            // The full form applies the same id guard and the same "work" key.
            ViewDisWorkObject? objObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewDisWorkObject>("work", id) : null;

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un travail par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewDisWorkBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base form applies the same guard and the same not-found rule.
            ViewDisWorkBaseObject? objObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDisWorkBaseObject>("work", id) : null;

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }
        #endregion

        #region GetSetByIds Services

        /// <summary>
        /// Méthode qui permet de récupérer une liste de travaux par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<DisWorkObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list yields a fresh empty list without a query; ids matching nothing
            // raise no error.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DisWorkObject>("work", ids) : new List<DisWorkObject>();
        }

        /// <summary>
        /// Méthode qui permet de récupérer une liste de travaux par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<ViewDisWorkObject>> GetFullSetByIds(List<int> ids)
        {
            // The short circuit keeps the result non-null for empty input.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDisWorkObject>("work", ids) : new List<ViewDisWorkObject>();
        }

        /// <summary>
        /// Méthode qui permet de récupérer une liste de travaux par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<ViewDisWorkBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // The base set returns an empty list for no ids.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDisWorkBaseObject>("work", ids) : new List<ViewDisWorkBaseObject>();
        }
        #endregion

        #region GetByCode Services

        /// <summary>
        /// Méthode qui permet de récupérer un travail par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        public async Task<DisWorkObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is forwarded unchecked; only a null result is acted on.
            DisWorkObject? objObject = await _dataBaseRepository.GetByCode<DisWorkObject>("work", code);

            // A missing work raises NotFound unless nullable is true.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un travail par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewDisWorkObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The full form is looked up by code under the "work" key.
            ViewDisWorkObject? objObject = await _dataBaseRepository.GetFullByCode<ViewDisWorkObject>("work", code);

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un travail par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewDisWorkBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The base form is looked up by code with the same not-found handling.
            ViewDisWorkBaseObject? objObject = await _dataBaseRepository.GetBaseByCode<ViewDisWorkBaseObject>("work", code);

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }
        #endregion

        #region GetAll Services

        /// <summary>
        /// Méthode qui permet de récupérer une liste de travaux
        /// </summary>
        /// <returns></returns>
        public async Task<List<DisWorkObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is passed through, and an empty result is returned rather than
            // raised.
            List<DisWorkObject> objects = await _dataBaseRepository.GetAll<DisWorkObject>("work", cmmKeyword);

            return objects;
        }
        /// <summary>
        /// Méthode qui permet de récupérer une liste de travaux
        /// </summary>
        /// <returns></returns>
        public async Task<List<ViewDisWorkObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The full listing uses the same keyword pass-through.
            List<ViewDisWorkObject> objects = await _dataBaseRepository.GetAllFull<ViewDisWorkObject>("work", cmmKeyword);

            return objects;
        }
        /// <summary>
        /// Méthode qui permet de récupérer une liste de travaux
        /// </summary>
        /// <returns></returns>
        public async Task<List<ViewDisWorkBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // The base listing uses the same keyword pass-through and has no not-found check.
            List<ViewDisWorkBaseObject> objects = await _dataBaseRepository.GetAllBase<ViewDisWorkBaseObject>("work", cmmKeyword);

            return objects;
        }
        #endregion
    }
}
