/*
 * Read-only lookups for records the shared DataBaseRepository keeps under the "group" key,
 * available as a SegGroupObject, a ViewSegGroupObject (Full view) or a ViewSegGroupBaseObject
 * (Base view). The methods add only guards around single repository calls. A missing record from
 * an id or code lookup becomes ApiException NotFound unless nullable is set, an empty id list
 * returns an empty result without a query, and list retrievals forward an optional keyword.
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
    /// All state is the readonly collaborators injected through the constructor.
    /// </summary>
    public class GroupService : IGroupService
    {
        private readonly ILogger<GroupService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        public GroupService(ILogger<GroupService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null projectSettingsOptions is caught by the ?. operator. A null DataBase
            // section also raises ArgumentNullException under that name, but a null Value or
            // CYDEVEXMicroservices throws NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region API's
        #region Get Single
        public async Task<SegGroupObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id is answered without a query as if no row existed: GetById(0)
            // throws NotFound, and GetById(0, nullable: true) gives null.
            SegGroupObject resultItem = id > 0 ? await _dataBaseRepository.GetById<SegGroupObject>("group", id) : null;
            // Callers that pass nullable = true must handle a null result; the default guarantees
            // a non-null group or an exception.
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }

        public async Task<ViewSegGroupObject> GetFullById(int id, bool nullable = false)
        {
            // Full view by id, with the same positive-id guard and NotFound rule as GetById.
            ViewSegGroupObject resultItem = id > 0 ? await _dataBaseRepository.GetFullById<ViewSegGroupObject>("group", id) : null;
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }

        public async Task<ViewSegGroupBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base view by id; the guard and null rule are unchanged from GetById.
            ViewSegGroupBaseObject resultItem = id > 0 ? await _dataBaseRepository.GetBaseById<ViewSegGroupBaseObject>("group", id) : null;
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        #endregion

        #region Get Multiple
        public async Task<List<SegGroupObject>> GetSetByIds(List<int> ids)
        {
            // An empty list short-circuits to a new empty list, while a null list throws
            // NullReferenceException when Count is read. Ids are not deduplicated or validated
            // here.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetSetByIds<SegGroupObject>("group", ids) :
                new List<SegGroupObject>();
        }
        public async Task<List<ViewSegGroupObject>> GetFullSetByIds(List<int> ids)
        {
            // Full view set lookup with the same empty-list shortcut.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetFullSetByIds<ViewSegGroupObject>("group", ids) :
                new List<ViewSegGroupObject>();
        }
        public async Task<List<ViewSegGroupBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base view set lookup; unmatched ids do not raise NotFound.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetBaseSetByIds<ViewSegGroupBaseObject>("group", ids) :
                new List<ViewSegGroupBaseObject>();
        }
        #endregion

        #region Get By Code
        public async Task<SegGroupObject> GetByCode(string code, bool nullable = false)
        {
            // No guard on the code itself: null or empty values reach the repository, and only a
            // null result leads to NotFound.
            SegGroupObject resultItem = await _dataBaseRepository.GetByCode<SegGroupObject>("group", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        public async Task<ViewSegGroupObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full view by code; the nullable rule matches GetByCode.
            ViewSegGroupObject resultItem = await _dataBaseRepository.GetFullByCode<ViewSegGroupObject>("group", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        public async Task<ViewSegGroupBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base view by code, following the same null handling.
            ViewSegGroupBaseObject resultItem = await _dataBaseRepository.GetBaseByCode<ViewSegGroupBaseObject>("group", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        #endregion

        #region Get Many Records
        /// <summary>
        /// A null keyword is the default and is forwarded unchanged; an empty result comes back
        /// without an exception.
        /// </summary>
        public async Task<List<SegGroupObject>> GetAll(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAll<SegGroupObject>("group", cmmKeyword);
        /// <summary>
        /// Full view list with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewSegGroupObject>> GetAllFull(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllFull<ViewSegGroupObject>("group", cmmKeyword);
        /// <summary>
        /// Base view list; any keyword filtering is done by the repository.
        /// </summary>
        public async Task<List<ViewSegGroupBaseObject>> GetAllBase(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllBase<ViewSegGroupBaseObject>("group", cmmKeyword);
        #endregion
        #endregion
    }
}
