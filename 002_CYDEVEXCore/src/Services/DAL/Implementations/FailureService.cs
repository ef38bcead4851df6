/*
 * Reads failure records through DataBaseRepository, always with the key "failure" and with
 * EquFailureObject, ViewEquFailureObject (Full) or ViewEquFailureBaseObject (Base) as the result
 * type. The id and code lookups share one miss rule: a null result throws ApiException with
 * NotFound unless nullable is true, in which case null is returned. The set lookups treat an empty
 * id list as an empty answer without touching the repository. The GetAll methods forward the
 * optional keyword with no not-found check. Dependencies are null-checked in the constructor and
 * then held in readonly fields.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using AutoMapper;
using Microsoft.Extensions.Options;

using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class FailureService : IFailureService
    {
        private readonly ILogger<FailureService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// Databases
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository; // base de datos
        protected readonly DataBase _cydevexDataBaseOptions; // parametros de configuracion

        /// <summary>
        /// Checking every argument here makes a misconfigured container fail at construction
        /// instead of inside a later lookup.
        /// </summary>
        public FailureService(
            ILogger<FailureService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
            ) 
        { 
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));  
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only projectSettingsOptions is guarded by ?.; a null there or a null DataBase
            // section throws ArgumentNullException with that name, while a null Value or
            // CYDEVEXMicroservices throws NullReferenceException.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<EquFailureObject> GetById(int id, bool nullable = false)
        {
            // The id > 0 test means 0 and negatives never reach the repository; with nullable
            // false GetById(0) throws NotFound, and with true it returns null.
            EquFailureObject data = id > 0 ? await _dataBaseRepository.GetById<EquFailureObject>("failure", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewEquFailureObject> GetFullById(int id, bool nullable = false)
        {
            // Full variant: same guard and miss rule, with the repository's GetFullById filling
            // ViewEquFailureObject.
            ViewEquFailureObject data = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquFailureObject>("failure", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }
        

        public async Task<ViewEquFailureBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewEquFailureBaseObject data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquFailureBaseObject>("failure", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<List<EquFailureObject>> GetSetByIds(List<int> ids)
        {
            // Ids go to the repository unfiltered, unlike the single lookups. An empty list yields
            // a new empty List with no call, and a null list throws NullReferenceException at
            // Count.
            List<EquFailureObject> data = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquFailureObject>("failure", ids) : new List<EquFailureObject>();

            return data;
        }

        public async Task<List<ViewEquFailureObject>> GetFullSetByIds(List<int> ids)
        {
            // No NotFound is raised by set lookups, whatever the repository returns.
            List<ViewEquFailureObject> data = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquFailureObject>("failure", ids) : new List<ViewEquFailureObject>();

            return data;
        }

        public async Task<List<ViewEquFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewEquFailureBaseObject> data = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquFailureBaseObject>("failure", ids) : new List<ViewEquFailureBaseObject>();

            return data;
        }


        public async Task<EquFailureObject> GetByCode(string code, bool nullable = false)
        {
            // There is no guard on code, so null or empty strings are queried as is; the result
            // alone decides between returning it, returning null and throwing NotFound.
            EquFailureObject data = await _dataBaseRepository.GetByCode<EquFailureObject>("failure", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewEquFailureObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewEquFailureObject data = await _dataBaseRepository.GetFullByCode<ViewEquFailureObject>("failure", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewEquFailureBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewEquFailureBaseObject data = await _dataBaseRepository.GetBaseByCode<ViewEquFailureBaseObject>("failure", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<List<EquFailureObject>> GetAll(string cmmKeyword = null)
        {
            // The keyword, null by default, is forwarded untouched, and the list the repository
            // returns is passed back without a miss check.
            List<EquFailureObject> data = await _dataBaseRepository.GetAll<EquFailureObject>("failure", cmmKeyword);
            return data;
        }

        public async Task<List<ViewEquFailureObject>> GetAllFull(string cmmKeyword = null)
        {
            List<ViewEquFailureObject> data = await _dataBaseRepository.GetAllFull<ViewEquFailureObject>("failure", cmmKeyword);
            return data;
        }

        public async Task<List<ViewEquFailureBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            List<ViewEquFailureBaseObject> data = await _dataBaseRepository.GetAllBase<ViewEquFailureBaseObject>("failure", cmmKeyword);
            return data;
        }

    }
}
