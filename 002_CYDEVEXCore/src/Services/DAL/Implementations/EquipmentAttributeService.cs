/*
 * Serves read-only lookups of equipment attributes by handing each query to the shared
 * DataBaseRepository with the resource name "equipment-attribute" and a result type that picks the
 * shape returned: plain object, full view or base view. Single lookups by id or code turn a
 * missing row into an ApiException with NotFound, unless the caller sets nullable to true and
 * accepts null. Set lookups skip the repository for an empty id list, and the listing methods
 * return the repository result unchanged. Calls share no state beyond the dependencies fixed in
 * the constructor, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;

using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;


namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service for entity equ
    /// </summary>
    public class EquipmentAttributeService : IEquipmentAttributeService
    {

        #region [===== Fields =====]


        private readonly ILogger<EquipmentAttributeService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Database section of the project settings, read once when the service is built and kept
        /// for its lifetime.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;






        #endregion


        #region [===== Constructors =====]


        /// <summary>Constructor</summary>
        /// <returns>Service for entity equ</returns>
        public EquipmentAttributeService(ILogger<EquipmentAttributeService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions) : base()
        {
            // Each dependency is checked here so that a missing registration fails when the
            // service is built, not on its first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional stops the chain only when projectSettingsOptions itself is
            // null. A null Value or CYDEVEXMicroservices raises NullReferenceException instead. A
            // null DataBase section reaches the throw and is reported under the
            // projectSettingsOptions name.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));


        }




        #endregion


        #region [===== Methods =====]


        #region [----- GetById -----]


        /// <summary>Get equipment-attribute by (id)</summary>
        public async Task<EquEquipmentAttributeObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository. For id 0, result stays null, so
            // the check below throws NotFound, or returns null when nullable is true.
            var result = id > 0 ? await _dataBaseRepository.GetById<EquEquipmentAttributeObject>("equipment-attribute", id) : null;

            if (result == null && !nullable)
            {
                // NotFound covers both a non-positive id and a positive id with no row, so callers
                // cannot tell the two apart.
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get full equipment-attribute by (id)</summary>
        public async Task<ViewEquEquipmentAttributeObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and not-found rule as GetById, but the row comes back through
            // GetFullById as ViewEquEquipmentAttributeObject.
            var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquEquipmentAttributeObject>("equipment-attribute", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get base equipment-attribute by (id)</summary>
        public async Task<ViewEquEquipmentAttributeBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard again, filling the base view type.
            var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquEquipmentAttributeBaseObject>("equipment-attribute", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        #endregion


        #region [----- GetSetByIds -----]


        /// <summary>Get set of equipment-attribute by (ids)</summary>
        public async Task<List<EquEquipmentAttributeObject>> GetSetByIds(List<int> ids)
        {
            // A null list throws NullReferenceException on Count before any query. An empty list
            // returns a fresh empty list without a repository call, so callers never get null for
            // that case.
            var results = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquEquipmentAttributeObject>("equipment-attribute", ids) : new List<EquEquipmentAttributeObject>();


            return results;
        }


        /// <summary>Get set of full equipment-attribute by (ids)</summary>
        public async Task<List<ViewEquEquipmentAttributeObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut as GetSetByIds, for the full view type.
            var results = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquEquipmentAttributeObject>("equipment-attribute", ids) : new List<ViewEquEquipmentAttributeObject>();


            return results;
        }


        /// <summary>Get set of base equipment-attribute by (ids)</summary>
        public async Task<List<ViewEquEquipmentAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var results = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquEquipmentAttributeBaseObject>("equipment-attribute", ids) : new List<ViewEquEquipmentAttributeBaseObject>();


            return results;
        }


        #endregion


        #region [----- GetByCode -----]


        /// <summary>Get entity by (code)</summary>
        public async Task<EquEquipmentAttributeObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, code is not checked here: null or empty codes are passed on,
            // and only the repository's result decides whether NotFound is thrown.
            var result = await _dataBaseRepository.GetByCode<EquEquipmentAttributeObject>("equipment-attribute", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get full entity by (code)</summary>
        public async Task<ViewEquEquipmentAttributeObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same unchecked code and not-found rule as GetByCode, for the full view type.
            var result = await _dataBaseRepository.GetFullByCode<ViewEquEquipmentAttributeObject>("equipment-attribute", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get base entity by (code)</summary>
        public async Task<ViewEquEquipmentAttributeBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewEquEquipmentAttributeBaseObject>("equipment-attribute", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        #endregion


        #region [----- GetAll -----]


        /// <summary>Get all entities</summary>
        public async Task<List<EquEquipmentAttributeObject>> GetAll()
        {
            // A fixed empty keyword is passed, so, unlike the equipment and event services,
            // callers here cannot supply one.
            return await _dataBaseRepository.GetAll<EquEquipmentAttributeObject>("equipment-attribute", "");
        }


        /// <summary>Get all full entities</summary>
        public async Task<List<ViewEquEquipmentAttributeObject>> GetAllFull()
        {
            // Same fixed keyword as GetAll, for the full view type.
            return await _dataBaseRepository.GetAllFull<ViewEquEquipmentAttributeObject>("equipment-attribute", "");
        }


        /// <summary>Get all base entities</summary>
        public async Task<List<ViewEquEquipmentAttributeBaseObject>> GetAllBase()
        {
            return await _dataBaseRepository.GetAllBase<ViewEquEquipmentAttributeBaseObject>("equipment-attribute", "");
        }


        #endregion


        #endregion


    }
}
