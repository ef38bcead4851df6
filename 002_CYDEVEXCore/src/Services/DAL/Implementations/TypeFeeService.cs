/*
 * Answers type-fee reads by forwarding each call to DataBaseRepository with the fixed key
 * "type-fee" and a result type of AlqTypeFeeObject, ViewAlqTypeFeeObject or
 * ViewAlqTypeFeeBaseObject. Lookups of one record by id or code share a rule: a miss yields null
 * only if the caller sets nullable, and otherwise raises ApiException with NotFound. List lookups
 * by id return an empty list at once for an empty input. Keyword lists go to the repository
 * untouched. All fields are readonly and set once in the constructor.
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
    public class TypeFeeService : ITypeFeeService
    {
        private readonly ILogger<TypeFeeService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypeFeeService(ILogger<TypeFeeService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null checks run in argument order, so the first missing dependency decides which
            // parameter the ArgumentNullException names.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null projectSettingsOptions or a null DataBase section both end in
            // ArgumentNullException for projectSettingsOptions, because ?. and ?? collapse either
            // case into the same throw.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <see cref="ITypeFeeService"/>
        public async Task<AlqTypeFeeObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id skips the database and is treated as a miss: GetById(-3) throws
            // NotFound, GetById(-3, true) returns null.
            AlqTypeFeeObject objResult = id > 0 ? await _dataBaseRepository.GetById<AlqTypeFeeObject>("type-fee", id) : null;
            // The miss check covers both a skipped query and a repository null result, so the two
            // are indistinguishable to the caller.
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<ViewAlqTypeFeeObject> GetFullById(int id, bool nullable = false)
        {
            // Identical flow to GetById; only the repository method and the ViewAlqTypeFeeObject
            // result type differ.
            ViewAlqTypeFeeObject objResult = id > 0 ? await _dataBaseRepository.GetFullById<ViewAlqTypeFeeObject>("type-fee", id) : null;
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<ViewAlqTypeFeeBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Identical flow again for the ViewAlqTypeFeeBaseObject shape.
            ViewAlqTypeFeeBaseObject objResult = id > 0 ? await _dataBaseRepository.GetBaseById<ViewAlqTypeFeeBaseObject>("type-fee", id) : null;
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<List<AlqTypeFeeObject>> GetSetByIds(List<int> ids)
        {
            // Count is checked before any query, so a null list throws NullReferenceException
            // while an empty one returns a new empty list.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<AlqTypeFeeObject>("type-fee", ids) : new List<AlqTypeFeeObject>();
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<List<ViewAlqTypeFeeObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut; the caller gets ViewAlqTypeFeeObject items for whatever
            // ids the repository matches.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewAlqTypeFeeObject>("type-fee", ids) : new List<ViewAlqTypeFeeObject>();
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<List<ViewAlqTypeFeeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewAlqTypeFeeBaseObject>("type-fee", ids) : new List<ViewAlqTypeFeeBaseObject>();
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<AlqTypeFeeObject> GetByCode(string code, bool nullable = false)
        {
            // There is no guard on code, so it reaches the repository as given, and a null result
            // is handled by the same nullable rule as the id lookups.
            AlqTypeFeeObject objResult = await _dataBaseRepository.GetByCode<AlqTypeFeeObject>("type-fee", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<ViewAlqTypeFeeObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewAlqTypeFeeObject objResult = await _dataBaseRepository.GetFullByCode<ViewAlqTypeFeeObject>("type-fee", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<ViewAlqTypeFeeBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewAlqTypeFeeBaseObject objResult = await _dataBaseRepository.GetBaseByCode<ViewAlqTypeFeeBaseObject>("type-fee", code);
            if (objResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objResult;
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<List<AlqTypeFeeObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is handed over unchanged, so no filtering happens in
            // this method.
            return await _dataBaseRepository.GetAll<AlqTypeFeeObject>("type-fee", cmmKeyword);
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<List<ViewAlqTypeFeeObject>> GetAllFull(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewAlqTypeFeeObject>("type-fee", cmmKeyword);
        }
        /// <see cref="ITypeFeeService"/>
        public async Task<List<ViewAlqTypeFeeBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            // Results come back exactly as the repository returns them, with no not-found check on
            // an empty list.
            return await _dataBaseRepository.GetAllBase<ViewAlqTypeFeeBaseObject>("type-fee", cmmKeyword);
        }
    }
}
