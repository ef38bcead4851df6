/*
 * Serves read-only lookups for the records stored under the "type-pending" repository key, passing
 * that key and a result type to the generic methods of DataBaseRepository. Each lookup comes in
 * three shapes: plain DocTypePendingObject, ViewDocTypePendingObject from the Full calls and
 * ViewDocTypePendingBaseObject from the Base calls. Single-record lookups by id or code throw
 * ApiException with NotFound when nothing comes back, unless the caller passes nullable as true.
 * Set lookups skip the repository for an empty id list, and the GetAll family hands back the
 * repository list unchanged.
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
    public class TypePendingService : ITypePendingService
    {
        private readonly ILogger<TypePendingService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypePendingService(
            ILogger<TypePendingService> logger
            , IMapper mapper
            , DataBaseRepository dataBaseRepository
            , IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only the DataBase section of the settings is kept; if that section is null, the
            // coalesce throws ArgumentNullException under the options parameter name, the same
            // error as a null options wrapper.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Lectures
        /// <summary>
        /// An id of zero or below never reaches the repository and is treated as not found:
        /// GetById(0) throws NotFound, while GetById(0, nullable: true) returns null.
        /// </summary>
        public async Task<DocTypePendingObject> GetById(int id, bool nullable = false)
        {
           DocTypePendingObject data = id > 0 ? await _dataBaseRepository.GetById<DocTypePendingObject>("type-pending", id) : null;
           // When data is null and nullable is true, the inner branch returns data itself, which
           // is that same null; otherwise the throw expression raises NotFound. A non-null record
           // is returned at once whatever nullable says.
           return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewDocTypePendingObject> GetFullById(int id, bool nullable = false)
        {
            ViewDocTypePendingObject data = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocTypePendingObject>("type-pending", id) : null;
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewDocTypePendingBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewDocTypePendingBaseObject data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocTypePendingBaseObject>("type-pending", id) : null;
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        /// <summary>
        /// An empty list returns a new empty list without a repository call; a null list is not
        /// guarded and fails on ids.Count with NullReferenceException.
        /// </summary>
        public async Task<List<DocTypePendingObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocTypePendingObject>("type-pending", ids) : new List<DocTypePendingObject>();
        }

        public async Task<List<ViewDocTypePendingObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocTypePendingObject>("type-pending", ids) : new List<ViewDocTypePendingObject>();
        }

        public async Task<List<ViewDocTypePendingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocTypePendingBaseObject>("type-pending", ids) : new List<ViewDocTypePendingBaseObject>();
        }

        /// <summary>
        /// Unlike the id lookups there is no guard on code, so null or empty strings go straight to
        /// the repository and only a null result leads to NotFound or null.
        /// </summary>
        public async Task<DocTypePendingObject> GetByCode(string code, bool nullable = false)
        {
            DocTypePendingObject data = await _dataBaseRepository.GetByCode<DocTypePendingObject>("type-pending", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewDocTypePendingObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewDocTypePendingObject data = await _dataBaseRepository.GetFullByCode<ViewDocTypePendingObject>("type-pending", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        public async Task<ViewDocTypePendingBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewDocTypePendingBaseObject data = await _dataBaseRepository.GetBaseByCode<ViewDocTypePendingBaseObject>("type-pending", code);
            return data ?? (nullable ? data : throw new ApiException(StatusCodeEnum.NotFound));
        }

        /// <summary>
        /// No NotFound is raised here; whatever list the repository returns, including an empty
        /// one, is handed back, and a null cmmKeyword is passed through as is.
        /// </summary>
        public async Task<List<DocTypePendingObject>> GetAll(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<DocTypePendingObject>("type-pending", cmmKeyword);
        }

        public async Task<List<ViewDocTypePendingObject>> GetAllFull(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewDocTypePendingObject>("type-pending", cmmKeyword);
        }

        public async Task<List<ViewDocTypePendingBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDocTypePendingBaseObject>("type-pending", cmmKeyword);
        }


        #endregion
    }
}
