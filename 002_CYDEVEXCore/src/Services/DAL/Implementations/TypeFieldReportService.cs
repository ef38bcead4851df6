/*
 * Provides read access to type-field-report records, handing each request to DataBaseRepository
 * with the fixed key "type-field-report" and one of three result types: RepTypeFieldReportObject,
 * ViewRepTypeFieldReportObject or ViewRepTypeFieldReportBaseObject. The six single-record lookups
 * by id or code apply one miss rule: return null when nullable is true, otherwise throw
 * ApiException with NotFound. The three set lookups by id return an empty list for empty input
 * without touching the repository. The three keyword lookups forward an optional filter unchanged.
 * Construction validates and stores readonly dependencies, so calls need no order among
 * themselves.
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
    public class TypeFieldReportService : ITypeFieldReportService
    {
        private readonly ILogger<TypeFieldReportService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypeFieldReportService(ILogger<TypeFieldReportService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Dependencies are validated as they are assigned, so a misconfigured container fails
            // when the service is created rather than on the first lookup.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The options chain reads Value.CYDEVEXMicroservices.DataBase; a null wrapper or null
            // DataBase produces ArgumentNullException naming projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <see cref="ITypeFieldReportService"/>
        public async Task<RepTypeFieldReportObject> GetById(int id, bool nullable = false)
        {
            // The id > 0 test means zero and negative ids are answered without a query: GetById(0)
            // throws NotFound and GetById(0, true) yields null.
            RepTypeFieldReportObject objResult = id > 0 ? await _dataBaseRepository.GetById<RepTypeFieldReportObject>("type-field-report", id) : null;
            // Both a skipped query and an empty repository answer leave objResult null, and
            // nullable alone decides whether that is returned or thrown.
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<ViewRepTypeFieldReportObject> GetFullById(int id, bool nullable = false)
        {
            // Same positive-id guard and miss rule, with the repository producing the
            // ViewRepTypeFieldReportObject shape.
            ViewRepTypeFieldReportObject objResult = id > 0 ? await _dataBaseRepository.GetFullById<ViewRepTypeFieldReportObject>("type-field-report", id) : null;
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<ViewRepTypeFieldReportBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard and miss rule for the ViewRepTypeFieldReportBaseObject shape.
            ViewRepTypeFieldReportBaseObject objResult = id > 0 ? await _dataBaseRepository.GetBaseById<ViewRepTypeFieldReportBaseObject>("type-field-report", id) : null;
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<List<RepTypeFieldReportObject>> GetSetByIds(List<int> ids)
        {
            // Reads ids.Count first, so ids must not be null; an empty list short-circuits to a
            // new empty list, and unmatched ids do not cause an exception here.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<RepTypeFieldReportObject>("type-field-report", ids) : new List<RepTypeFieldReportObject>();
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<List<ViewRepTypeFieldReportObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-input shortcut, returning ViewRepTypeFieldReportObject items.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewRepTypeFieldReportObject>("type-field-report", ids) : new List<ViewRepTypeFieldReportObject>();
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<List<ViewRepTypeFieldReportBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewRepTypeFieldReportBaseObject>("type-field-report", ids) : new List<ViewRepTypeFieldReportBaseObject>();
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<RepTypeFieldReportObject> GetByCode(string code, bool nullable = false)
        {
            // code is not checked here; whatever value arrives, including null, is passed to the
            // repository, and the nullable rule below handles a miss.
            RepTypeFieldReportObject objResult = await _dataBaseRepository.GetByCode<RepTypeFieldReportObject>("type-field-report", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<ViewRepTypeFieldReportObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same unguarded code lookup and miss rule as GetByCode, for the
            // ViewRepTypeFieldReportObject shape.
            ViewRepTypeFieldReportObject objResult = await _dataBaseRepository.GetFullByCode<ViewRepTypeFieldReportObject>("type-field-report", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<ViewRepTypeFieldReportBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewRepTypeFieldReportBaseObject objResult = await _dataBaseRepository.GetBaseByCode<ViewRepTypeFieldReportBaseObject>("type-field-report", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<List<RepTypeFieldReportObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword is optional and forwarded unchanged; an unmatched keyword surfaces as
            // whatever list the repository returns, not as NotFound.
            return await _dataBaseRepository.GetAll<RepTypeFieldReportObject>("type-field-report", cmmKeyword);
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<List<ViewRepTypeFieldReportObject>> GetAllFull(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewRepTypeFieldReportObject>("type-field-report", cmmKeyword);
        }
        /// <see cref="ITypeFieldReportService"/>
        public async Task<List<ViewRepTypeFieldReportBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            // Last of the keyword reads; like the other two it returns the repository result
            // directly, with no null or empty check.
            return await _dataBaseRepository.GetAllBase<ViewRepTypeFieldReportBaseObject>("type-field-report", cmmKeyword);
        }
    }
}
