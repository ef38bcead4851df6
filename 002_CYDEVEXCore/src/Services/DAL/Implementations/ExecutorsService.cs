/*
 * Reads executor records through DataBaseRepository, passing the key "executors" on every call and
 * one of three result shapes: the plain object, the Full view and the Base view. Single lookups by
 * id or by code turn a null result into an ApiException with NotFound unless nullable is true, in
 * which case null comes back. Set lookups return a new empty list for an empty id list, and the
 * GetAll methods forward the optional keyword with no not-found check. All fields are readonly and
 * set once in the constructor.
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
    public class ExecutorsService : IExecutorsService
    {
        private readonly ILogger<ExecutorsService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// Databases
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository; // base de datos
        protected readonly DataBase _cydevexDataBaseOptions; // parametros de configuracion

        /// <summary>
        /// Each argument is checked here, so a missing dependency fails when the service is built
        /// rather than on its first query.
        /// </summary>
        public ExecutorsService(
            ILogger<ExecutorsService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
            ) 
        { 
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));  
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. guards only projectSettingsOptions itself. A null there, or a null DataBase
            // section at the end of the chain, throws ArgumentNullException under the
            // projectSettingsOptions name. A null Value or CYDEVEXMicroservices raises
            // NullReferenceException instead.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<ProExecutorsObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the repository and count as a miss: GetById(0) throws
            // NotFound with no query, while GetById(0, true) returns null.
            ProExecutorsObject data = id > 0 ? await _dataBaseRepository.GetById<ProExecutorsObject>("executors", id) : null;
            if (data == null && !nullable)
            {
                // The exception carries only the status code, not the id that was looked up.
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewProExecutorsObject> GetFullById(int id, bool nullable = false)
        {
            ViewProExecutorsObject data = id > 0 ? await _dataBaseRepository.GetFullById<ViewProExecutorsObject>("executors", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }
        

        /// <summary>
        /// The Base lookup repeats the guard of GetById and GetFullById; keep the three in step so
        /// every shape treats the same ids as a miss.
        /// </summary>
        public async Task<ViewProExecutorsBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewProExecutorsBaseObject data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProExecutorsBaseObject>("executors", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// Ids are not filtered here as they are in the single lookups, so zero or negative values
        /// reach the repository, and a null list throws NullReferenceException at Count.
        /// </summary>
        public async Task<List<ProExecutorsObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty List with no repository call. Otherwise the
            // repository's list is passed back as is, with no NotFound for ids it lacks.
            List<ProExecutorsObject> data = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProExecutorsObject>("executors", ids) : new List<ProExecutorsObject>();

            return data;
        }

        public async Task<List<ViewProExecutorsObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewProExecutorsObject> data = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProExecutorsObject>("executors", ids) : new List<ViewProExecutorsObject>();

            return data;
        }

        public async Task<List<ViewProExecutorsBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewProExecutorsBaseObject> data = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProExecutorsBaseObject>("executors", ids) : new List<ViewProExecutorsBaseObject>();

            return data;
        }


        /// <summary>
        /// No guard precedes the code lookup, so a null or empty code goes to the repository as is.
        /// Only the value it returns decides between a result, null and NotFound.
        /// </summary>
        public async Task<ProExecutorsObject> GetByCode(string code, bool nullable = false)
        {
            ProExecutorsObject data = await _dataBaseRepository.GetByCode<ProExecutorsObject>("executors", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewProExecutorsObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewProExecutorsObject data = await _dataBaseRepository.GetFullByCode<ViewProExecutorsObject>("executors", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewProExecutorsBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewProExecutorsBaseObject data = await _dataBaseRepository.GetBaseByCode<ViewProExecutorsBaseObject>("executors", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// The keyword defaults to null and is forwarded unchanged; any filtering it causes happens
        /// in the repository.
        /// </summary>
        public async Task<List<ProExecutorsObject>> GetAll(string cmmKeyword = null)
        {
            List<ProExecutorsObject> data = await _dataBaseRepository.GetAll<ProExecutorsObject>("executors", cmmKeyword);
            return data;
        }

        public async Task<List<ViewProExecutorsObject>> GetAllFull(string cmmKeyword = null)
        {
            List<ViewProExecutorsObject> data = await _dataBaseRepository.GetAllFull<ViewProExecutorsObject>("executors", cmmKeyword);
            return data;
        }

        public async Task<List<ViewProExecutorsBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            List<ViewProExecutorsBaseObject> data = await _dataBaseRepository.GetAllBase<ViewProExecutorsBaseObject>("executors", cmmKeyword);
            return data;
        }

    }
}
