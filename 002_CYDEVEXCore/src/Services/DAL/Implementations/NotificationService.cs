/*
 * Serves read-only queries for the "notification" resource by delegating every call to
 * DataBaseRepository with that name and one of three shapes: GenNotificationObject,
 * ViewGenNotificationObject, or ViewGenNotificationBaseObject. Single lookups by id or code end in
 * an ApiException with NotFound when nothing comes back, unless nullable is true, in which case
 * null is returned. Set lookups return an empty list at once when given no ids, and the listing
 * methods pass an optional keyword straight through. Only readonly fields filled by the
 * constructor are kept, so calls need no particular order.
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
    /// The resource name "notification" is repeated as a literal in every query method, and each
    /// occurrence must change together.
    /// </summary>
    public class NotificationService : INotificationService
    {
        private readonly ILogger<NotificationService> _logger;

        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Every argument is null-checked here, so a misconfigured container fails with
        /// ArgumentNullException at resolution time rather than on the first query.
        /// </summary>
        public NotificationService(ILogger<NotificationService> logger, IMapper mapper, DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options wrapper is caught by the null-conditional; a null Value or
            // CYDEVEXMicroservices still raises NullReferenceException, and a null DataBase section
            // raises ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<GenNotificationObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id short-circuits to null without touching the repository. For
            // example, GetById(-1) throws NotFound at once, while GetById(-1, true) returns null.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetById<GenNotificationObject>("notification", id);
            // With nullable left false, a missing notification is an error; passing true lets
            // callers probe for existence and receive null instead.
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewGenNotificationObject> GetFullById(int id, bool nullable = false)
        {
            // Fuller view by id, guarded by the same id <= 0 shortcut and nullable rule as
            // GetById.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewGenNotificationObject>("notification", id);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewGenNotificationBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-shape id lookup with the same shortcut and not-found handling.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewGenNotificationBaseObject>("notification", id);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<List<GenNotificationObject>> GetSetByIds(List<int> ids)
        {
            // ids is dereferenced first, so it must not be null. A count of zero yields a fresh
            // empty list with no repository call. Any other list, duplicates included, is
            // forwarded unchanged, and unmatched ids raise no NotFound here.
            var dataResult = ids.Count <= 0 ? new List<GenNotificationObject>() : await _dataBaseRepository.GetSetByIds<GenNotificationObject>("notification", ids);
            return dataResult;
        }

        public async Task<List<ViewGenNotificationObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-view set query that shares the empty-list shortcut.
            var dataResult = ids.Count <= 0 ? new List<ViewGenNotificationObject>() : await _dataBaseRepository.GetFullSetByIds<ViewGenNotificationObject>("notification", ids);
            return dataResult;
        }

        public async Task<List<ViewGenNotificationBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-view set query that shares the empty-list shortcut.
            var dataResult = ids.Count <= 0 ? new List<ViewGenNotificationBaseObject>() : await _dataBaseRepository.GetBaseSetByIds<ViewGenNotificationBaseObject>("notification", ids);
            return dataResult;
        }

        public async Task<GenNotificationObject> GetByCode(string code, bool nullable = false)
        {
            // The code has no guard, so even a null or empty code is sent to the repository. Only
            // a null result, with nullable false, turns into NotFound.
            var dataResult = await _dataBaseRepository.GetByCode<GenNotificationObject>("notification", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewGenNotificationObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-view code lookup with the same not-found rule as GetByCode.
            var dataResult = await _dataBaseRepository.GetFullByCode<ViewGenNotificationObject>("notification", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewGenNotificationBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-view code lookup; absence throws NotFound unless nullable is true.
            var dataResult = await _dataBaseRepository.GetBaseByCode<ViewGenNotificationBaseObject>("notification", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<List<GenNotificationObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional cmmKeyword is handed through as is. The resulting list is returned
            // unchecked, so no matches simply means an empty list.
            var dataResult = await _dataBaseRepository.GetAll<GenNotificationObject>("notification", cmmKeyword);
            return dataResult;
        }

        public async Task<List<ViewGenNotificationObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full-view listing with the same keyword handling as GetAll.
            var dataResult = await _dataBaseRepository.GetAllFull<ViewGenNotificationObject>("notification", cmmKeyword);
            return dataResult;
        }

        public async Task<List<ViewGenNotificationBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base-view listing with the same keyword handling as GetAll.
            var dataResult = await _dataBaseRepository.GetAllBase<ViewGenNotificationBaseObject>("notification", cmmKeyword);
            return dataResult;
        }
    }
}
