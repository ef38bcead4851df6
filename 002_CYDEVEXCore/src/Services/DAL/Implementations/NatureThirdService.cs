/*
 * Provides read-only lookups for the "nature-third" resource by forwarding each call to the shared
 * DataBaseRepository with that resource name and one of three result shapes: TerNatureThirdObject,
 * the fuller ViewTerNatureThirdObject, and ViewTerNatureThirdBaseObject. Single-record lookups
 * turn a missing row into an ApiException with NotFound unless the caller passes nullable as true,
 * in which case null is returned. Set lookups skip the repository when the id list is empty, and
 * the GetAll family forwards an optional keyword unchanged. The class holds only readonly fields
 * set in the constructor, so its methods can be called in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Every query passes the literal "nature-third" to the repository, so renaming that resource
    /// key means editing each method.
    /// </summary>
    public class NatureThirdService : INatureThirdService
    {
        private readonly ILogger<NatureThirdService> _logger;

        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Each dependency is checked at construction, so a missing registration fails with
        /// ArgumentNullException naming the parameter when the service is resolved, not later
        /// inside a query.
        /// </summary>
        public NatureThirdService(ILogger<NatureThirdService> logger, IMapper mapper, DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional covers only a null options wrapper; a null Value or null
            // CYDEVEXMicroservices still throws NullReferenceException here, while a null DataBase
            // section alone gives ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<TerNatureThirdObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and yield null directly. So
            // GetById(0) throws NotFound without a database call, and GetById(-5, true) returns
            // null.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetById<TerNatureThirdObject>("nature-third", id);
            // The nullable flag decides whether absence is an error. False, the default, turns a
            // null result into ApiException NotFound; true hands the null back so callers can test
            // for existence.
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTerNatureThirdObject> GetFullById(int id, bool nullable = false)
        {
            // Uses the same non-positive id guard as GetById but asks for the fuller view shape. A
            // positive id with no row still ends in NotFound unless nullable is true.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewTerNatureThirdObject>("nature-third", id);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTerNatureThirdBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-view variant of the id lookup, with the same rules for non-positive ids and for
            // the nullable flag.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewTerNatureThirdBaseObject>("nature-third", id);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<List<TerNatureThirdObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without calling the repository. ids is read
            // before anything else, so it must not be null. Otherwise the list is passed as given,
            // duplicates included, and this method raises no NotFound for ids that match nothing.
            var dataResult = ids.Count <= 0 ? new List<TerNatureThirdObject>() : await _dataBaseRepository.GetSetByIds<TerNatureThirdObject>("nature-third", ids);
            return dataResult;
        }

        public async Task<List<ViewTerNatureThirdObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-view set lookup with the same empty-list shortcut as GetSetByIds.
            var dataResult = ids.Count <= 0 ? new List<ViewTerNatureThirdObject>() : await _dataBaseRepository.GetFullSetByIds<ViewTerNatureThirdObject>("nature-third", ids);
            return dataResult;
        }

        public async Task<List<ViewTerNatureThirdBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-view set lookup with the same empty-list shortcut.
            var dataResult = ids.Count <= 0 ? new List<ViewTerNatureThirdBaseObject>() : await _dataBaseRepository.GetBaseSetByIds<ViewTerNatureThirdBaseObject>("nature-third", ids);
            return dataResult;
        }

        public async Task<TerNatureThirdObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is not pre-checked, so a null or empty code still
            // goes to the repository. Only a null result becomes NotFound, and only when nullable
            // is false.
            var dataResult = await _dataBaseRepository.GetByCode<TerNatureThirdObject>("nature-third", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTerNatureThirdObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-view code lookup that follows the same not-found rule as GetByCode.
            var dataResult = await _dataBaseRepository.GetFullByCode<ViewTerNatureThirdObject>("nature-third", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTerNatureThirdBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-view code lookup; a missing row throws NotFound unless nullable is true.
            var dataResult = await _dataBaseRepository.GetBaseByCode<ViewTerNatureThirdBaseObject>("nature-third", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<List<TerNatureThirdObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is forwarded unchanged. The repository's list is
            // returned with no not-found check, so an empty match is not an error here.
            var dataResult = await _dataBaseRepository.GetAll<TerNatureThirdObject>("nature-third", cmmKeyword);
            return dataResult;
        }

        public async Task<List<ViewTerNatureThirdObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full-view listing with the same keyword pass-through as GetAll.
            var dataResult = await _dataBaseRepository.GetAllFull<ViewTerNatureThirdObject>("nature-third", cmmKeyword);
            return dataResult;
        }

        public async Task<List<ViewTerNatureThirdBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base-view listing with the same keyword pass-through as GetAll.
            var dataResult = await _dataBaseRepository.GetAllBase<ViewTerNatureThirdBaseObject>("nature-third", cmmKeyword);
            return dataResult;
        }
    }
}
