/*
 * Serves read-only lookups of equipment through the shared DataBaseRepository under the resource
 * name "equipment", in plain, full-view and base-view shapes. Id and code lookups throw an
 * ApiException with NotFound for a missing row unless nullable is true. Set lookups return an
 * empty list without querying when given no ids. Listings pass an optional keyword straight
 * through. GetComponentsByIdEquipment instead builds a statement from a template in the database
 * settings captured at construction and runs it through the repository's GetList.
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
    public class EquipmentService : IEquipmentService
    {

        #region [===== Fields =====]


        private readonly ILogger<EquipmentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Also the source of the GetComponentsByIdEquipment template used below, so that setting
        /// must be present for that method to work.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;




        #endregion


        #region [===== Constructors =====]


        /// <summary>Constructor</summary>
        /// <returns>Service for entity equ</returns>
        public EquipmentService(ILogger<EquipmentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions) : base()
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null projectSettingsOptions or a null DataBase section lands on this throw. A
            // null Value or CYDEVEXMicroservices fails earlier with NullReferenceException.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));


        }




        #endregion


        #region [===== Methods =====]


        #region [----- GetById -----]


        /// <summary>Get equipment by (id)</summary>
        public async Task<EquEquipmentObject> GetById(int id, bool nullable = false)
        {
            // Non-positive ids skip the query and leave result null. For example, id -3 throws
            // NotFound, or returns null when nullable is true.
            var result = id > 0 ? await _dataBaseRepository.GetById<EquEquipmentObject>("equipment", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get full equipment by (id)</summary>
        public async Task<ViewEquEquipmentObject> GetFullById(int id, bool nullable = false)
        {
            // Same guard and rule as GetById, for the full view type.
            var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquEquipmentObject>("equipment", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get base equipment by (id)</summary>
        public async Task<ViewEquEquipmentBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquEquipmentBaseObject>("equipment", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        #endregion


        #region [----- GetSetByIds -----]


        /// <summary>Get set of equipment by (ids)</summary>
        public async Task<List<EquEquipmentObject>> GetSetByIds(List<int> ids)
        {
            // Count is read directly, so a null list throws NullReferenceException. An empty list
            // returns a new empty list without touching the repository.
            var results = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquEquipmentObject>("equipment", ids) : new List<EquEquipmentObject>();


            return results;
        }


        /// <summary>Get set of full equipment by (ids)</summary>
        public async Task<List<ViewEquEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut, for the full view type.
            var results = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquEquipmentObject>("equipment", ids) : new List<ViewEquEquipmentObject>();


            return results;
        }


        /// <summary>Get set of base equipment by (ids)</summary>
        public async Task<List<ViewEquEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var results = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquEquipmentBaseObject>("equipment", ids) : new List<ViewEquEquipmentBaseObject>();


            return results;
        }


        #endregion


        #region [----- GetByCode -----]


        /// <summary>Get entity by (code)</summary>
        public async Task<EquEquipmentObject> GetByCode(string code, bool nullable = false)
        {
            // The code is passed on unchecked, so a null or empty code still triggers a repository
            // call. NotFound follows only from a null result.
            var result = await _dataBaseRepository.GetByCode<EquEquipmentObject>("equipment", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get full entity by (code)</summary>
        public async Task<ViewEquEquipmentObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same unchecked lookup and not-found rule as GetByCode, for the full view type.
            var result = await _dataBaseRepository.GetFullByCode<ViewEquEquipmentObject>("equipment", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get base entity by (code)</summary>
        public async Task<ViewEquEquipmentBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewEquEquipmentBaseObject>("equipment", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        #endregion


        #region [----- GetAll -----]


        /// <summary>Get all entities</summary>
        public async Task<List<EquEquipmentObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is forwarded unchanged. Any filtering it causes is
            // up to the repository.
            return await _dataBaseRepository.GetAll<EquEquipmentObject>("equipment", cmmKeyword);
        }


        /// <summary>Get all full entities</summary>
        public async Task<List<ViewEquEquipmentObject>> GetAllFull(string cmmKeyword = null)
        {
            // Same forwarded keyword as GetAll, for the full view type.
            return await _dataBaseRepository.GetAllFull<ViewEquEquipmentObject>("equipment", cmmKeyword);
        }


        /// <summary>Get all base entities</summary>
        public async Task<List<ViewEquEquipmentBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewEquEquipmentBaseObject>("equipment", cmmKeyword);
        }


        #endregion


        /// <summary>Get components by id equipment</summary>
        public async Task<List<EquEquipmentObject>> GetComponentsByIdEquipment(int id)
        {
            // string.Format puts id into the configured template's {0} slot. With id 42 that slot
            // becomes "42". A template without {0} ignores the id, and one with a higher index
            // such as {1} throws FormatException. There is no id > 0 guard here.
            var sqlstatement = string.Format(_cydevexDataBaseOptions.GetComponentsByIdEquipment, id);
            // Runs the built statement with null as the second argument.
            var result = await _dataBaseRepository.GetList<EquEquipmentObject>(sqlstatement, null);

            // No not-found check applies here: whatever list GetList returns, including an empty
            // one, goes to the caller as it is.
            return result;
        }


        #endregion


    }
}
