/*
 * Reads expense records through DataBaseRepository under the key "expense", in three shapes:
 * GasExpenseObject, ViewGasExpenseObject for the Full methods and ViewGasExpenseBaseObject for the
 * Base methods. Each single-record lookup, by id or by code, maps a null result to an ApiException
 * with NotFound; passing nullable as true makes it return null instead. Set lookups answer an
 * empty id list with a new empty list. The GetAll methods pass their optional keyword through with
 * no not-found check. The constructor fills readonly fields once, and nothing else changes them.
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
    public class ExpenseService : IExpenseService
    {
        private readonly ILogger<ExpenseService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// Databases
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository; // base de datos
        protected readonly DataBase _cydevexDataBaseOptions; // parametros de configuracion

        public ExpenseService(
            ILogger<ExpenseService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
            ) 
        { 
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));  
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // If projectSettingsOptions is null, or the DataBase section at the end of the chain
            // is null, ?? throws ArgumentNullException naming projectSettingsOptions. A null Value
            // or CYDEVEXMicroservices throws NullReferenceException first, since ?. guards only
            // the first step.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<GasExpenseObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id counts as a miss without a query: GetById(-1) throws NotFound,
            // while GetById(-1, nullable: true) returns null.
            GasExpenseObject data = id > 0 ? await _dataBaseRepository.GetById<GasExpenseObject>("expense", id) : null;
            if (data == null && !nullable)
            {
                // Only the status code is carried, so the caller cannot read the missing id from
                // the exception.
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewGasExpenseObject> GetFullById(int id, bool nullable = false)
        {
            ViewGasExpenseObject data = id > 0 ? await _dataBaseRepository.GetFullById<ViewGasExpenseObject>("expense", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }
        

        /// <summary>
        /// Same id guard and miss rule as the other two id lookups; changing one without the others
        /// makes the shapes disagree on which ids are missing.
        /// </summary>
        public async Task<ViewGasExpenseBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewGasExpenseBaseObject data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGasExpenseBaseObject>("expense", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<List<GasExpenseObject>> GetSetByIds(List<int> ids)
        {
            // Zero and negative ids are passed through to the repository here, and a null list
            // fails with NullReferenceException on Count. An empty list returns a new empty List
            // without a query.
            List<GasExpenseObject> data = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GasExpenseObject>("expense", ids) : new List<GasExpenseObject>();

            return data;
        }

        public async Task<List<ViewGasExpenseObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewGasExpenseObject> data = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGasExpenseObject>("expense", ids) : new List<ViewGasExpenseObject>();

            return data;
        }

        public async Task<List<ViewGasExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Set lookups never raise NotFound; callers get back whatever list the repository
            // returns.
            List<ViewGasExpenseBaseObject> data = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGasExpenseBaseObject>("expense", ids) : new List<ViewGasExpenseBaseObject>();

            return data;
        }


        public async Task<GasExpenseObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the query, so null or empty codes reach the
            // repository; only a null result triggers the NotFound rule.
            GasExpenseObject data = await _dataBaseRepository.GetByCode<GasExpenseObject>("expense", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewGasExpenseObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewGasExpenseObject data = await _dataBaseRepository.GetFullByCode<ViewGasExpenseObject>("expense", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }

        public async Task<ViewGasExpenseBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewGasExpenseBaseObject data = await _dataBaseRepository.GetBaseByCode<ViewGasExpenseBaseObject>("expense", code);
            if (data == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<List<GasExpenseObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword defaults to null and goes to the repository unchanged; any filtering is
            // done there, and an empty result is not treated as a miss.
            List<GasExpenseObject> data = await _dataBaseRepository.GetAll<GasExpenseObject>("expense", cmmKeyword);
            return data;
        }

        public async Task<List<ViewGasExpenseObject>> GetAllFull(string cmmKeyword = null)
        {
            List<ViewGasExpenseObject> data = await _dataBaseRepository.GetAllFull<ViewGasExpenseObject>("expense", cmmKeyword);
            return data;
        }

        public async Task<List<ViewGasExpenseBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            List<ViewGasExpenseBaseObject> data = await _dataBaseRepository.GetAllBase<ViewGasExpenseBaseObject>("expense", cmmKeyword);
            return data;
        }

    }
}
