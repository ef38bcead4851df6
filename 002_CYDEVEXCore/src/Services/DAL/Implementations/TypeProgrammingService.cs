/*
 * Gives read access to the records kept under the "type-programming" repository key, mapping each
 * call onto the DataBaseRepository method of the same name with that key. The generic type
 * argument picks the shape: OrtTypeProgrammingObject for plain calls, ViewOrtTypeProgrammingObject
 * for Full and ViewOrtTypeProgrammingBaseObject for Base. Lookups by id or code treat a null
 * result as NotFound unless nullable is set, lookups by a list of ids answer an empty input with
 * an empty list, and the GetAll calls forward an optional cmmKeyword.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using AutoMapper;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Repository;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class TypeProgrammingService : ITypeProgrammingService
    {
        private readonly ILogger<TypeProgrammingService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// The constructor only stores injected collaborators; no repository call happens until a
        /// lookup runs, and a null logger, mapper or repository throws ArgumentNullException naming
        /// that parameter.
        /// </summary>
        public TypeProgrammingService(
            ILogger<TypeProgrammingService> logger
            , IMapper mapper
            , DataBaseRepository dataBaseRepository
            , IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional covers only a null options wrapper; a null Value or
            // CYDEVEXMicroservices still throws NullReferenceException here.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Lectures
        /// <summary>
        /// The id &gt; 0 test yields null for ids such as 0 or -5 without querying, so they follow
        /// the same not-found path as an id the repository returns nothing for.
        /// </summary>
        public async Task<OrtTypeProgrammingObject> GetById(int id, bool nullable = false)
        {
           OrtTypeProgrammingObject data = id > 0 ? await _dataBaseRepository.GetById<OrtTypeProgrammingObject>("type-programming", id) : null;
           // Trace: with nullable false, a null data throws NotFound; with nullable true, a null
           // data is returned as null; a record that was found is returned in both cases.
           return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewOrtTypeProgrammingObject> GetFullById(int id, bool nullable = false)
        {
            ViewOrtTypeProgrammingObject data = id > 0 ? await _dataBaseRepository.GetFullById<ViewOrtTypeProgrammingObject>("type-programming", id) : null;
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewOrtTypeProgrammingBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewOrtTypeProgrammingBaseObject data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewOrtTypeProgrammingBaseObject>("type-programming", id) : null;
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        /// <summary>
        /// GetSetByIds(new List&lt;int&gt;()) returns an empty list with no repository call; a
        /// non-empty list is forwarded whole, so duplicate or non-positive ids are left to the
        /// repository.
        /// </summary>
        public async Task<List<OrtTypeProgrammingObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<OrtTypeProgrammingObject>("type-programming", ids) : new List<OrtTypeProgrammingObject>();
        }

        public async Task<List<ViewOrtTypeProgrammingObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewOrtTypeProgrammingObject>("type-programming", ids) : new List<ViewOrtTypeProgrammingObject>();
        }

        public async Task<List<ViewOrtTypeProgrammingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewOrtTypeProgrammingBaseObject>("type-programming", ids) : new List<ViewOrtTypeProgrammingBaseObject>();
        }

        /// <summary>
        /// The code is passed on as received, with no trimming or emptiness check, so the
        /// repository alone decides whether an empty or null code matches a record.
        /// </summary>
        public async Task<OrtTypeProgrammingObject> GetByCode(string code, bool nullable = false)
        {
            OrtTypeProgrammingObject data = await _dataBaseRepository.GetByCode<OrtTypeProgrammingObject>("type-programming", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewOrtTypeProgrammingObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewOrtTypeProgrammingObject data = await _dataBaseRepository.GetFullByCode<ViewOrtTypeProgrammingObject>("type-programming", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewOrtTypeProgrammingBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewOrtTypeProgrammingBaseObject data = await _dataBaseRepository.GetBaseByCode<ViewOrtTypeProgrammingBaseObject>("type-programming", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        /// <summary>
        /// This never throws NotFound; when nothing matches, the caller gets whatever list the
        /// repository produces.
        /// </summary>
        public async Task<List<OrtTypeProgrammingObject>> GetAll(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<OrtTypeProgrammingObject>("type-programming", cmmKeyword);
        }

        public async Task<List<ViewOrtTypeProgrammingObject>> GetAllFull(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewOrtTypeProgrammingObject>("type-programming", cmmKeyword);
        }

        /// <summary>
        /// The three GetAll variants differ only in the result type; the key and the cmmKeyword
        /// argument reach the repository identically.
        /// </summary>
        public async Task<List<ViewOrtTypeProgrammingBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewOrtTypeProgrammingBaseObject>("type-programming", cmmKeyword);
        }


        #endregion
    }
}
