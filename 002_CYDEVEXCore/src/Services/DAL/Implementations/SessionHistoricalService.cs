/*
 * Serves session-historical records read-only through DataBaseRepository, by id, by a list of ids
 * or as a full set, each as SegSessionHistoricalObject, ViewSegSessionHistoricalObject or
 * ViewSegSessionHistoricalBaseObject. Unlike the other two services here, it has no lookup by
 * code. Each call hands the fixed key "session-historical" and the wanted type to the matching
 * generic repository method. Missing single records become ApiException NotFound unless nullable
 * is true.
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
    /// All four constructor arguments are null-checked when the object is created, and
    /// ArgumentNullException names the one that was missing.
    /// </summary>
    public class SessionHistoricalService(
        ILogger<SessionHistoricalService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
        ) : ISessionHistoricalService
    {
        #region Dependency Injections

        private readonly ILogger<SessionHistoricalService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        protected readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

        #endregion

        #region ISessionHistoricalService Methods

        /// <summary>
        /// An id of zero or less never reaches the repository and is treated like a missing record.
        /// For example, GetById(-1) throws NotFound and GetById(-1, true) yields null. The ! lets
        /// that null pass the non-nullable return type.
        /// </summary>
        public async Task<SegSessionHistoricalObject> GetById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetById<SegSessionHistoricalObject>("session-historical", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Follows GetById's rules exactly and differs only in calling GetFullById for the
        /// ViewSegSessionHistoricalObject shape.
        /// </summary>
        public async Task<ViewSegSessionHistoricalObject> GetFullById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetFullById<ViewSegSessionHistoricalObject>("session-historical", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        public async Task<ViewSegSessionHistoricalBaseObject> GetBaseById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetBaseById<ViewSegSessionHistoricalBaseObject>("session-historical", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// The repository is queried only when ids has at least one element; otherwise a fresh
        /// empty list comes back. Passing null fails with NullReferenceException when Count is
        /// read.
        /// </summary>
        public async Task<List<SegSessionHistoricalObject>> GetSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<SegSessionHistoricalObject>("session-historical", ids)
            : new List<SegSessionHistoricalObject>())!;

        public async Task<List<ViewSegSessionHistoricalObject>> GetFullSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewSegSessionHistoricalObject>("session-historical", ids)
            : new List<ViewSegSessionHistoricalObject>())!;

        public async Task<List<ViewSegSessionHistoricalBaseObject>> GetBaseSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewSegSessionHistoricalBaseObject>("session-historical", ids)
            : new List<ViewSegSessionHistoricalBaseObject>())!;

        /// <summary>
        /// The repository's list is returned unchanged; no empty or null check is made, and
        /// cmmKeyword, null by default, is forwarded untouched.
        /// </summary>
        public async Task<List<SegSessionHistoricalObject>> GetAll(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAll<SegSessionHistoricalObject>("session-historical", cmmKeyword))!;

        public async Task<List<ViewSegSessionHistoricalObject>> GetAllFull(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAllFull<ViewSegSessionHistoricalObject>("session-historical", cmmKeyword))!;

        public async Task<List<ViewSegSessionHistoricalBaseObject>> GetAllBase(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAllBase<ViewSegSessionHistoricalBaseObject>("session-historical", cmmKeyword))!;

        #endregion
    }
}
