/*
 * Read-only lookups for records stored under the "functionality" key. A record can come back as a
 * GuiFunctionalityObject, a ViewGuiFunctionalityObject (Full view) or a
 * ViewGuiFunctionalityBaseObject (Base view). Each call flows straight to the shared
 * DataBaseRepository with that entity key; the service only decides when to skip the call and how
 * to treat a missing result. Lookups by id or code turn an absent record into ApiException
 * NotFound unless nullable is true, lookups by id set return an empty list for no ids, and the
 * GetAll family forwards an optional keyword untouched.
 */
using AutoMapper;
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
    /// Apart from the readonly dependencies set in the constructor, the service keeps no state
    /// between calls.
    /// </summary>
    public class FunctionalityService : IFunctionalityService
    {
        private readonly ILogger<FunctionalityService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        public FunctionalityService(ILogger<FunctionalityService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?. operator only covers a null projectSettingsOptions. A null DataBase section
            // also raises ArgumentNullException naming projectSettingsOptions, while a null Value
            // or CYDEVEXMicroservices throws NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region API's
        #region Get Single
        public async Task<GuiFunctionalityObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the repository and are treated as absent: GetById(-1)
            // throws NotFound, and GetById(-1, true) returns null.
            GuiFunctionalityObject resultItem = id > 0 ? await _dataBaseRepository.GetById<GuiFunctionalityObject>("functionality", id) : null;
            // The nullable flag decides between two contracts: a guaranteed non-null result, or
            // null for a missing record.
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }

        public async Task<ViewGuiFunctionalityObject> GetFullById(int id, bool nullable = false)
        {
            // Full view lookup; the id guard and the NotFound rule match GetById.
            ViewGuiFunctionalityObject resultItem = id > 0 ? await _dataBaseRepository.GetFullById<ViewGuiFunctionalityObject>("functionality", id) : null;
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }

        public async Task<ViewGuiFunctionalityBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base view lookup with the same guard: non-positive ids produce null or NotFound
            // depending on nullable.
            ViewGuiFunctionalityBaseObject resultItem = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGuiFunctionalityBaseObject>("functionality", id) : null;
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        #endregion

        #region Get Multiple
        public async Task<List<GuiFunctionalityObject>> GetSetByIds(List<int> ids)
        {
            // With no ids, the method answers with a new empty list and makes no repository call;
            // a null list fails with NullReferenceException on ids.Count. Duplicates and invalid
            // ids are passed through unchanged.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetSetByIds<GuiFunctionalityObject>("functionality", ids) :
                new List<GuiFunctionalityObject>();
        }
        public async Task<List<ViewGuiFunctionalityObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list short-circuit as GetSetByIds, returning Full view objects.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetFullSetByIds<ViewGuiFunctionalityObject>("functionality", ids) :
                new List<ViewGuiFunctionalityObject>();
        }
        public async Task<List<ViewGuiFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base view set lookup; ids that match nothing are not reported as NotFound.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetBaseSetByIds<ViewGuiFunctionalityBaseObject>("functionality", ids) :
                new List<ViewGuiFunctionalityBaseObject>();
        }
        #endregion

        #region Get By Code
        public async Task<GuiFunctionalityObject> GetByCode(string code, bool nullable = false)
        {
            // The code is forwarded without any emptiness check, so only the repository's null
            // result decides NotFound.
            GuiFunctionalityObject resultItem = await _dataBaseRepository.GetByCode<GuiFunctionalityObject>("functionality", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        public async Task<ViewGuiFunctionalityObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full view by code; NotFound unless nullable is true.
            ViewGuiFunctionalityObject resultItem = await _dataBaseRepository.GetFullByCode<ViewGuiFunctionalityObject>("functionality", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        public async Task<ViewGuiFunctionalityBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base view by code, following the same null rule as GetByCode.
            ViewGuiFunctionalityBaseObject resultItem = await _dataBaseRepository.GetBaseByCode<ViewGuiFunctionalityBaseObject>("functionality", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        #endregion

        #region Get Many Records
        /// <summary>
        /// The keyword is optional and passed through as is; an empty result list is returned
        /// without error.
        /// </summary>
        public async Task<List<GuiFunctionalityObject>> GetAll(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAll<GuiFunctionalityObject>("functionality", cmmKeyword);
        /// <summary>
        /// Full view list, with the same keyword pass-through as GetAll.
        /// </summary>
        public async Task<List<ViewGuiFunctionalityObject>> GetAllFull(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllFull<ViewGuiFunctionalityObject>("functionality", cmmKeyword);
        /// <summary>
        /// Base view list; filtering by cmmKeyword is left entirely to the repository.
        /// </summary>
        public async Task<List<ViewGuiFunctionalityBaseObject>> GetAllBase(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllBase<ViewGuiFunctionalityBaseObject>("functionality", cmmKeyword);
        #endregion
        #endregion
    }
}
