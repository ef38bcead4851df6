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
    /// Service de gestion des équipements de version
    /// </summary>
    public class VersionEquipmentService : IVersionEquipmentService
    {
        private readonly ILogger<VersionEquipmentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service de gestion des équipements de version
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="dataBaseRepository"></param>
        /// <param name="projectSettingsOptions"></param>
        public VersionEquipmentService(ILogger<VersionEquipmentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        { 
            // Each dependency is checked once here, so the query methods below use the fields
            // without null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The `?.` chain sends a null options object to the throw below, and so does a null
            // DataBase section. Either case fails at construction, not at first use.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById Services

        /// <summary>
        /// Méthode qui permet de récupérer un équipement de version par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<CatVersionEquipmentObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository; they count as not found. For
            // example, GetById(0) throws NotFound, and GetById(0, true) returns null without a
            // database call.
            CatVersionEquipmentObject? objObject = id > 0 ? await _dataBaseRepository.GetById<CatVersionEquipmentObject>("version-equipment", id) : null;

            // A throw expression inside the conditional. When nullable is false a missing record
            // becomes a NotFound ApiException, so callers with the default never receive null.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un équipement de version par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatVersionEquipmentObject?> GetFullById(int id, bool nullable = false)
        {
            // The full form uses the same "version-equipment" key and the same id rule as GetById.
            // Only the shape of the returned object differs.
            ViewCatVersionEquipmentObject? objObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatVersionEquipmentObject>("version-equipment", id) : null;

            // The not-found rule matches the plain form: the exception is raised unless nullable
            // is true.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un équipement de version par son id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatVersionEquipmentBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base form keeps the same id guard, so ids of zero or below are never sent to the
            // repository.
            ViewCatVersionEquipmentBaseObject? objObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatVersionEquipmentBaseObject>("version-equipment", id) : null;

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }
        #endregion

        #region GetSetByIds Services

        /// <summary>
        /// Méthode qui permet de récupérer une liste d'équipements de version par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<CatVersionEquipmentObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a new empty list without a repository call. A missing id
            // never throws here, unlike the single-id lookups. The list itself must not be null,
            // because Count is read first.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatVersionEquipmentObject>("version-equipment", ids) : new List<CatVersionEquipmentObject>();
        }

        /// <summary>
        /// Méthode qui permet de récupérer une liste d'équipements de version par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<ViewCatVersionEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            // The empty-list short circuit is the same as GetSetByIds, so the result is never
            // null.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatVersionEquipmentObject>("version-equipment", ids) : new List<ViewCatVersionEquipmentObject>();
        }

        /// <summary>
        /// Méthode qui permet de récupérer une liste d'équipements de version par une liste d'ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<List<ViewCatVersionEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // This returns an empty list for no ids, and no NotFound is raised for unmatched ids.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatVersionEquipmentBaseObject>("version-equipment", ids) : new List<ViewCatVersionEquipmentBaseObject>();
        }
        #endregion

        #region GetByCode Services

        /// <summary>
        /// Méthode qui permet de récupérer un équipement de version par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        public async Task<CatVersionEquipmentObject?> GetByCode(string code, bool nullable = false)
        {
            // The code goes to the repository unchecked. Unlike ids, an empty or null code is not
            // filtered here, and its handling rests with the repository.
            CatVersionEquipmentObject? objObject = await _dataBaseRepository.GetByCode<CatVersionEquipmentObject>("version-equipment", code);

            // Only a null result triggers NotFound; nullable set to true lets the caller test for
            // absence instead.
            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un équipement de version par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatVersionEquipmentObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The full form is looked up by code under the shared "version-equipment" key.
            ViewCatVersionEquipmentObject? objObject = await _dataBaseRepository.GetFullByCode<ViewCatVersionEquipmentObject>("version-equipment", code);

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }

        /// <summary>
        /// Méthode qui permet de récupérer un équipement de version par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatVersionEquipmentBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The base form has the same lookup and the same not-found rule as GetByCode.
            ViewCatVersionEquipmentBaseObject? objObject = await _dataBaseRepository.GetBaseByCode<ViewCatVersionEquipmentBaseObject>("version-equipment", code);

            return objObject == null && !nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : objObject;
        }
        #endregion

        #region GetAll Services

        /// <summary>
        /// Méthode qui permet de récupérer une liste d'équipements de version
        /// </summary>
        /// <returns></returns>
        public async Task<List<CatVersionEquipmentObject>> GetAll(string? cmmKeyword = null)
        {
            // A null cmmKeyword is passed through as is. An empty result is returned as a list and
            // never raises NotFound.
            List<CatVersionEquipmentObject> objects = await _dataBaseRepository.GetAll<CatVersionEquipmentObject>("version-equipment", cmmKeyword);

            return objects;
        }
        /// <summary>
        /// Méthode qui permet de récupérer une liste d'équipements de version
        /// </summary>
        /// <returns></returns>
        public async Task<List<ViewCatVersionEquipmentObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The full listing follows the same keyword rule as GetAll.
            List<ViewCatVersionEquipmentObject> objects = await _dataBaseRepository.GetAllFull<ViewCatVersionEquipmentObject>("version-equipment", cmmKeyword);

            return objects;
        }
        /// <summary>
        /// Méthode qui permet de récupérer une liste d'équipements de version
        /// </summary>
        /// <returns></returns>
        public async Task<List<ViewCatVersionEquipmentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // The base listing has the same keyword pass-through and no not-found check.
            List<ViewCatVersionEquipmentBaseObject> objects = await _dataBaseRepository.GetAllBase<ViewCatVersionEquipmentBaseObject>("version-equipment", cmmKeyword);

            return objects;
        }
        #endregion
    }
}
