/*
 * Provides read-only session lookups on top of DataBaseRepository, always passing the fixed key
 * "session" with the requested result type. Records come by id, by code, by a list of ids or as
 * the whole set. Each comes in three shapes: SegSessionObject, ViewSegSessionObject and
 * ViewSegSessionBaseObject. No method writes data or keeps state beyond the injected dependencies.
 * For single records, nullable chooses between throwing ApiException NotFound and returning null
 * when nothing is found.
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
    /// ArgumentNullException is raised during construction for a null logger, mapper, repository or
    /// options object, before any method can be called.
    /// </summary>
    public class SessionService(
        ILogger<SessionService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
        ) : ISessionService
    {
        #region Dependency Injections

        private readonly ILogger<SessionService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        protected readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

        #endregion

        #region ISessionService Methods

        /// <summary>
        /// Ids of zero or below short-circuit to null without a query. That null, like a null
        /// repository result, then throws NotFound, or is returned when nullable is true. So
        /// GetById(0) throws and GetById(0, true) returns null.
        /// </summary>
        public async Task<SegSessionObject> GetById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetById<SegSessionObject>("session", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        public async Task<ViewSegSessionObject> GetFullById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetFullById<ViewSegSessionObject>("session", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Same guard and nullable rule as GetById, reading the ViewSegSessionBaseObject shape
        /// through GetBaseById.
        /// </summary>
        public async Task<ViewSegSessionBaseObject> GetBaseById(int id, bool nullable = false) => ((id > 0
            ? await _dataBaseRepository.GetBaseById<ViewSegSessionBaseObject>("session", id)
            : null)
                ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Returns a newly created empty list for an empty ids list, so callers never get a
        /// repository round trip for nothing. A null ids list throws NullReferenceException.
        /// </summary>
        public async Task<List<SegSessionObject>> GetSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<SegSessionObject>("session", ids)
            : new List<SegSessionObject>())!;

        public async Task<List<ViewSegSessionObject>> GetFullSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewSegSessionObject>("session", ids)
            : new List<ViewSegSessionObject>())!;

        public async Task<List<ViewSegSessionBaseObject>> GetBaseSetByIds(List<int> ids) => (ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewSegSessionBaseObject>("session", ids)
            : new List<ViewSegSessionBaseObject>())!;

        /// <summary>
        /// The code goes to the repository with no null or empty check. Only the result is tested:
        /// null throws NotFound unless nullable is true.
        /// </summary>
        public async Task<SegSessionObject> GetByCode(string code, bool nullable = false) => ((await _dataBaseRepository
            .GetByCode<SegSessionObject>("session", code)) ?? (!nullable
            ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Applies the same code lookup and not-found rule as GetByCode to the ViewSegSessionObject
        /// shape.
        /// </summary>
        public async Task<ViewSegSessionObject> GetFullByCode(string code, bool nullable = false) => ((await _dataBaseRepository
            .GetFullByCode<ViewSegSessionObject>("session", code)) ?? (!nullable
            ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        public async Task<ViewSegSessionBaseObject> GetBaseByCode(string code, bool nullable = false) => ((await _dataBaseRepository
            .GetBaseByCode<ViewSegSessionBaseObject>("session", code)) ?? (!nullable
            ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null))!;

        /// <summary>
        /// Passes cmmKeyword straight through and returns the repository's list as is. The ! means
        /// a null result reaches the caller without an error.
        /// </summary>
        public async Task<List<SegSessionObject>> GetAll(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAll<SegSessionObject>("session", cmmKeyword))!;

        public async Task<List<ViewSegSessionObject>> GetAllFull(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAllFull<ViewSegSessionObject>("session", cmmKeyword))!;

        public async Task<List<ViewSegSessionBaseObject>> GetAllBase(string? cmmKeyword = null) => (await _dataBaseRepository
            .GetAllBase<ViewSegSessionBaseObject>("session", cmmKeyword))!;

        #endregion
    }
}
