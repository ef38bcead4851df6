/*
 * Serves type-failure lookups by passing every read to the shared DataBaseRepository under the
 * fixed key "type-failure", in three shapes: EquTypeFailureObject, ViewEquTypeFailureObject and
 * ViewEquTypeFailureBaseObject. Single-item reads by id or code return null on a miss only when
 * the caller passes nullable as true; otherwise they throw ApiException with NotFound. Set reads
 * by id skip the repository when the list is empty. The GetAll family forwards an optional keyword
 * unchanged. The service holds only readonly fields set in the constructor, so its methods need no
 * particular call order.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using ResponseCode = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility.SettingsFiles;
using DataBase = CYDEVEX.Core.Utility.SettingsFiles.DataBase;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class TypeFailureService : ITypeFailureService
    {
        private readonly ILogger<TypeFailureService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypeFailureService(ILogger<TypeFailureService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked as it is stored, so a missing one fails construction with
            // ArgumentNullException naming that parameter instead of failing later inside a query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. turns a null options wrapper into null, so the ?? throws; a settings object
            // whose DataBase section is null also throws, still naming projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <see cref="ITypeFailureService"/>
        public async Task<EquTypeFailureObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and count as not found: GetById(0)
            // throws NotFound, while GetById(0, true) returns null.
            EquTypeFailureObject objResult = id > 0 ? await _dataBaseRepository.GetById<EquTypeFailureObject>("type-failure", id) : null;
            // With the default nullable of false a miss becomes an ApiException carrying NotFound;
            // passing true lets a caller test for existence without catching.
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<ViewEquTypeFailureObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and miss rule as GetById, but the repository returns the
            // ViewEquTypeFailureObject shape for the same key.
            ViewEquTypeFailureObject objResult = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquTypeFailureObject>("type-failure", id) : null;
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<ViewEquTypeFailureBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard and miss rule again, this time for the ViewEquTypeFailureBaseObject
            // shape.
            ViewEquTypeFailureBaseObject objResult = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquTypeFailureBaseObject>("type-failure", id) : null;
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<List<EquTypeFailureObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list with no repository call. ids must not be
            // null, because ids.Count is read first. Ids with no match raise no NotFound here.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquTypeFailureObject>("type-failure", ids) : new List<EquTypeFailureObject>();
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<List<ViewEquTypeFailureObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquTypeFailureObject>("type-failure", ids) : new List<ViewEquTypeFailureObject>();
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<List<ViewEquTypeFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquTypeFailureBaseObject>("type-failure", ids) : new List<ViewEquTypeFailureBaseObject>();
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<EquTypeFailureObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, code has no local guard, so null or empty codes go straight
            // to the repository and only the miss check below decides the outcome.
            EquTypeFailureObject objResult = await _dataBaseRepository.GetByCode<EquTypeFailureObject>("type-failure", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<ViewEquTypeFailureObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewEquTypeFailureObject objResult = await _dataBaseRepository.GetFullByCode<ViewEquTypeFailureObject>("type-failure", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<ViewEquTypeFailureBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewEquTypeFailureBaseObject objResult = await _dataBaseRepository.GetBaseByCode<ViewEquTypeFailureBaseObject>("type-failure", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<List<EquTypeFailureObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is forwarded as is; any filtering it causes happens
            // inside the repository.
            return await _dataBaseRepository.GetAll<EquTypeFailureObject>("type-failure", cmmKeyword);
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<List<ViewEquTypeFailureObject>> GetAllFull(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewEquTypeFailureObject>("type-failure", cmmKeyword);
        }
        /// <see cref="ITypeFailureService"/>
        public async Task<List<ViewEquTypeFailureBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            // Returns the repository's list directly, with no not-found check, so a missing match
            // needs no special handling here.
            return await _dataBaseRepository.GetAllBase<ViewEquTypeFailureBaseObject>("type-failure", cmmKeyword);
        }
    }
}
