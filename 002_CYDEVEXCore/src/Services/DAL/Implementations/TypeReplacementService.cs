/*
 * Looks up records under the "type-replacement" repository key and returns them as
 * CatTypeReplacementObject, as ViewCatTypeReplacementObject for Full calls or as
 * ViewCatTypeReplacementBaseObject for Base calls. Each lookup delegates to DataBaseRepository;
 * the only logic kept here is the choice of key and result type, the rejection of non-positive
 * ids, the empty-list shortcut for id sets, and turning a null single result into ApiException
 * NotFound unless nullable is true. The constructor must receive a non-null logger, mapper,
 * repository and project settings.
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
    public class TypeReplacementService : ITypeReplacementService
    {
        private readonly ILogger<TypeReplacementService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypeReplacementService(
            ILogger<TypeReplacementService> logger
            , IMapper mapper
            , DataBaseRepository dataBaseRepository
            , IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            // The checks run in assignment order, so a null logger is reported before any problem
            // with the mapper, repository or settings.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Lectures
        /// <summary>
        /// The key string is the same in every lookup of this class; changing it in one method only
        /// would send that method's calls to the repository under a different key from the rest.
        /// </summary>
        public async Task<CatTypeReplacementObject> GetById(int id, bool nullable = false)
        {
           CatTypeReplacementObject data = id > 0 ? await _dataBaseRepository.GetById<CatTypeReplacementObject>("type-replacement", id) : null;
           return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        /// <summary>
        /// GetFullById and GetBaseById repeat the GetById rules and differ only in repository
        /// method and result type, so for an id with no match all three throw NotFound unless
        /// nullable is true.
        /// </summary>
        public async Task<ViewCatTypeReplacementObject> GetFullById(int id, bool nullable = false)
        {
            ViewCatTypeReplacementObject data = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatTypeReplacementObject>("type-replacement", id) : null;
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewCatTypeReplacementBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewCatTypeReplacementBaseObject data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatTypeReplacementBaseObject>("type-replacement", id) : null;
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<List<CatTypeReplacementObject>> GetSetByIds(List<int> ids)
        {
            // The result is returned as the repository produces it; no check here compares the
            // returned count with ids.Count, so a partial result is not turned into NotFound.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatTypeReplacementObject>("type-replacement", ids) : new List<CatTypeReplacementObject>();
        }

        public async Task<List<ViewCatTypeReplacementObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatTypeReplacementObject>("type-replacement", ids) : new List<ViewCatTypeReplacementObject>();
        }

        public async Task<List<ViewCatTypeReplacementBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatTypeReplacementBaseObject>("type-replacement", ids) : new List<ViewCatTypeReplacementBaseObject>();
        }

        /// <summary>
        /// Code lookups differ from id lookups only in having no input guard: every call, even one
        /// with a null code, reaches the repository before the null-result rule applies.
        /// </summary>
        public async Task<CatTypeReplacementObject> GetByCode(string code, bool nullable = false)
        {
            CatTypeReplacementObject data = await _dataBaseRepository.GetByCode<CatTypeReplacementObject>("type-replacement", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewCatTypeReplacementObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewCatTypeReplacementObject data = await _dataBaseRepository.GetFullByCode<ViewCatTypeReplacementObject>("type-replacement", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewCatTypeReplacementBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewCatTypeReplacementBaseObject data = await _dataBaseRepository.GetBaseByCode<ViewCatTypeReplacementBaseObject>("type-replacement", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        /// <summary>
        /// cmmKeyword defaults to null and is forwarded unchanged, and the plain, Full and Base
        /// variants all send the repository the same key.
        /// </summary>
        public async Task<List<CatTypeReplacementObject>> GetAll(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<CatTypeReplacementObject>("type-replacement", cmmKeyword);
        }

        public async Task<List<ViewCatTypeReplacementObject>> GetAllFull(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewCatTypeReplacementObject>("type-replacement", cmmKeyword);
        }

        public async Task<List<ViewCatTypeReplacementBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewCatTypeReplacementBaseObject>("type-replacement", cmmKeyword);
        }


        #endregion
    }
}
