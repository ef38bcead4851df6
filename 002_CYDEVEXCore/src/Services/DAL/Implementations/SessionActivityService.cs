/*
 * Gives read-only access to session-activity records by forwarding each call to
 * DataBaseRepository. Records can be looked up by id, by code, by a list of ids or as a whole set,
 * each in three shapes: ProSessionActivityObject, ViewProSessionActivityObject and
 * ViewProSessionActivityBaseObject. Every method passes the fixed key "session-activity" and the
 * requested type to the matching generic repository method. The only state is the dependencies set
 * once at construction. Single-record lookups turn a missing record into ApiException NotFound
 * unless the caller passes nullable true. List lookups return an empty list for an empty id list
 * without calling the repository.
 */
using AutoMapper;
using Microsoft.Extensions.Configuration;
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
    /// A null argument for any of the four parameters throws ArgumentNullException while the
    /// instance is being built, so a bad wiring fails before any lookup runs.
    /// </summary>
    public class SessionActivityService(
        ILogger<SessionActivityService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
        ) : ISessionActivityService
    {
        #region Dependency Injections

        private readonly ILogger<SessionActivityService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        protected readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        /// <summary>
        /// A null options object throws ArgumentNullException. If Value or CYDEVEXMicroservices is
        /// null, the access throws NullReferenceException first, because ?. guards only the options
        /// object.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

        #endregion

        #region ISessionActivityService Methods

        /// <summary>
        /// A non-positive id skips the repository and counts as not found: GetById(0) throws
        /// NotFound without a query, while GetById(0, true) returns null. The throw sits on the
        /// right of ??, so it runs only when the left side is null. The trailing ! only silences
        /// the compiler, so null can come back despite the non-nullable return type.
        /// </summary>
        public async Task<ProSessionActivityObject> GetById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetById<ProSessionActivityObject>("session-activity", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Uses the same id guard and NotFound rule as GetById, but reads the
        /// ViewProSessionActivityObject shape through GetFullById.
        /// </summary>
        public async Task<ViewProSessionActivityObject> GetFullById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetFullById<ViewProSessionActivityObject>("session-activity", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        public async Task<ViewProSessionActivityBaseObject> GetBaseById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetBaseById<ViewProSessionActivityBaseObject>("session-activity", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// An empty list returns a new empty list with no repository call, and a null list throws
        /// NullReferenceException at ids.Count. A non-empty list is forwarded as is, so the
        /// repository decides what happens with duplicate or non-positive ids.
        /// </summary>
        public async Task<List<ProSessionActivityObject>> GetSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<ProSessionActivityObject>("session-activity", ids)
            : new List<ProSessionActivityObject>())!;

        public async Task<List<ViewProSessionActivityObject>> GetFullSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewProSessionActivityObject>("session-activity", ids)
            : new List<ViewProSessionActivityObject>())!;

        public async Task<List<ViewProSessionActivityBaseObject>> GetBaseSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewProSessionActivityBaseObject>("session-activity", ids)
            : new List<ViewProSessionActivityBaseObject>())!;

        /// <summary>
        /// Unlike the id lookups, the code is not checked first: a null or empty code goes to the
        /// repository unchanged, and only a null result leads to NotFound, or to null when nullable
        /// is true.
        /// </summary>
        public async Task<ProSessionActivityObject> GetByCode(string code, bool nullable = false) => ((await _dataBaseRepository
            .GetByCode<ProSessionActivityObject>("session-activity", code)) ?? (!nullable
            ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        public async Task<ViewProSessionActivityObject> GetFullByCode(string code, bool nullable = false) => ((await _dataBaseRepository
            .GetFullByCode<ViewProSessionActivityObject>("session-activity", code)) ?? (!nullable
            ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        public async Task<ViewProSessionActivityBaseObject> GetBaseByCode(string code, bool nullable = false) => ((await _dataBaseRepository
            .GetBaseByCode<ViewProSessionActivityBaseObject>("session-activity", code)) ?? (!nullable
            ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Has no not-found handling: whatever the repository returns is passed straight back, the
        /// ! only suppressing the warning. A null cmmKeyword is forwarded as is.
        /// </summary>
        public async Task<List<ProSessionActivityObject>> GetAll(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAll<ProSessionActivityObject>("session-activity", cmmKeyword))!;

        public async Task<List<ViewProSessionActivityObject>> GetAllFull(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAllFull<ViewProSessionActivityObject>("session-activity", cmmKeyword))!;

        public async Task<List<ViewProSessionActivityBaseObject>> GetAllBase(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAllBase<ViewProSessionActivityBaseObject>("session-activity", cmmKeyword))!;

        #endregion
    }
}
