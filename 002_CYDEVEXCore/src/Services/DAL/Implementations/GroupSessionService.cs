/*
 * Serves read-only lookups of group-session records, and every call goes to the shared
 * DataBaseRepository under the fixed key "group-session". Each lookup comes in three shapes: the
 * plain ProGroupSessionObject, a "Full" view type and a "Base" view type, picked by the repository
 * method and type argument. Single-item lookups by id or code turn a missing record into an
 * ApiException with NotFound unless the caller sets nullable. Set and list lookups return lists
 * and raise no NotFound here. The constructor checks every dependency and pulls out the database
 * settings section before any lookup can run.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// GroupSessionService implementation Interface.
    /// </summary>
    public class GroupSessionService : IGroupSessionService
    {
        #region Private attributes

        private readonly ILogger<GroupSessionService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Holds the DataBase section taken from the project settings; once the constructor
        /// returns, it is never null.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion
        #region Constructors
        /// <summary>
        /// GroupSessionService implementation Interface.
        /// </summary>
        public GroupSessionService(ILogger<GroupSessionService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked as it is assigned, so construction stops at the first
            // null argument in parameter order and no partly built service is returned.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A missing options object, a null CYDEVEXMicroservices section or a null DataBase
            // section all fail here with the same exception.
            if (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase is not DataBase cydevexDataBaseOptions)
            {
                throw new ArgumentNullException(nameof(projectSettingsOptions));
            }
            // The pattern variable is definitely assigned here because the failing branch always
            // throws.
            this._cydevexDataBaseOptions = cydevexDataBaseOptions;
        }
        #endregion

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ProGroupSessionObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository and counts as not found:
            // GetById(0) returns null when nullable is true and throws NotFound otherwise. A
            // positive id follows the same rule if the repository returns null.
            var item = id > 0 ? await this._dataBaseRepository.GetById<ProGroupSessionObject>("group-session", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            // With nullable true the result can be null even though the return type is not marked
            // nullable, so such callers must check it.
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewProGroupSessionObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and not-found rule as GetById, but the repository is asked for the
            // Full view type of the record.
            var item = id > 0 ? await this._dataBaseRepository.GetFullById<ViewProGroupSessionObject>("group-session", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewProGroupSessionBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-view counterpart of the two id lookups above, with identical handling of ids at
            // or below zero.
            var item = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewProGroupSessionBaseObject>("group-session", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ProGroupSessionObject>> GetSetByIds(List<int> ids)
        {
            // An empty list short-circuits to a new empty list without touching the repository.
            // [3, 7] makes one repository call with both ids. A null list fails at ids.Count with
            // a NullReferenceException. Ids with no record are not reported here.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<ProGroupSessionObject>("group-session", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewProGroupSessionObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut as GetSetByIds, returning Full view objects.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewProGroupSessionObject>("group-session", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewProGroupSessionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same empty-list shortcut, returning Base view objects.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewProGroupSessionBaseObject>("group-session", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ProGroupSessionObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code goes to the repository with no check, so a null or
            // empty code still causes a query; only a null result leads to NotFound.
            var item = await this._dataBaseRepository.GetByCode<ProGroupSessionObject>("group-session", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewProGroupSessionObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-view variant of GetByCode with the same not-found rule.
            var item = await this._dataBaseRepository.GetFullByCode<ViewProGroupSessionObject>("group-session", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewProGroupSessionBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-view variant of GetByCode with the same not-found rule.
            var item = await this._dataBaseRepository.GetBaseByCode<ViewProGroupSessionBaseObject>("group-session", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ProGroupSessionObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword, null included, is forwarded unchanged; any filtering it causes happens
            // in the repository, and an empty result is returned as is rather than raising
            // NotFound.
            var items = await this._dataBaseRepository.GetAll<ProGroupSessionObject>("group-session", cmmKeyword);
            return items;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewProGroupSessionObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full-view variant of GetAll; the keyword is passed through untouched.
            var items = await this._dataBaseRepository.GetAllFull<ViewProGroupSessionObject>("group-session", cmmKeyword);
            return items;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewProGroupSessionBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base-view variant of GetAll; the keyword is passed through untouched.
            var items = await this._dataBaseRepository.GetAllBase<ViewProGroupSessionBaseObject>("group-session", cmmKeyword);
            return items;
        }
    }
}
