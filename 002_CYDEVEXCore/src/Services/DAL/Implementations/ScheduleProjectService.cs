/*
 * Reads schedule project records through DataBaseRepository in three shapes:
 * ProScheduleProjectObject, the ViewProScheduleProjectObject returned by the Full methods, and the
 * ViewProScheduleProjectBaseObject returned by the Base methods. Each shape is available by id, by
 * a list of ids, by code, or as a full list narrowed by an optional keyword. Every call passes the
 * "schedule-project" key to the repository. The service keeps no mutable state, so calls need no
 * particular order. Single lookups throw ApiException(NotFound) for a missing record unless
 * nullable is true, while list lookups return whatever the repository gives back.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service de gestion des Projet de planifications
    /// </summary>
    public class ScheduleProjectService : IScheduleProjectService
    {
        #region Attributs privés
        private readonly ILogger<ScheduleProjectService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// This repository is shared by all methods and is the only place they read from; the
        /// fields are readonly, so the dependencies cannot change after construction.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        #endregion

        public ScheduleProjectService(ILogger<ScheduleProjectService> logger,
                               IMapper mapper,
                               DataBaseRepository dataBaseRepository,
                               IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The ?? covers both a null options object and a null DataBase section, and either one
            // raises ArgumentNullException under the name projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<ProScheduleProjectObject> GetById(int id, bool nullable = false)
        {
            // For id = 5 the repository is queried; for id = 0 it is skipped and data stays null.
            // In the skipped case, nullable then decides between NotFound and a null return.
            ProScheduleProjectObject? data = id > 0 ? await _dataBaseRepository.GetById<ProScheduleProjectObject>("schedule-project", id) : null;
            // A null result only throws when the caller left nullable false; otherwise null is
            // returned through the non-nullable return type, so callers must test for it.
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleProjectObject> GetFullById(int id, bool nullable = false)
        {
            ViewProScheduleProjectObject? data = id > 0 ? await _dataBaseRepository.GetFullById<ViewProScheduleProjectObject>("schedule-project", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleProjectBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // This applies the same guard and NotFound rule to the Base shape, which the
            // repository's GetBaseById supplies.
            ViewProScheduleProjectBaseObject? data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProScheduleProjectBaseObject>("schedule-project", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<List<ProScheduleProjectObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list short-circuits to a fresh empty list, and a null list fails on
            // ids.Count before any read. Records the repository does not find raise no error here.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProScheduleProjectObject>("schedule-project", ids) : [];
        }

        public async Task<List<ViewProScheduleProjectObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProScheduleProjectObject>("schedule-project", ids) : [];
        }

        public async Task<List<ViewProScheduleProjectBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProScheduleProjectBaseObject>("schedule-project", ids) : [];
        }

        public async Task<ProScheduleProjectObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the call, so null or empty codes reach the
            // repository. Only the shape of the result decides whether NotFound is thrown.
            ProScheduleProjectObject? data = await _dataBaseRepository.GetByCode<ProScheduleProjectObject>("schedule-project", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleProjectObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewProScheduleProjectObject? data = await _dataBaseRepository.GetFullByCode<ViewProScheduleProjectObject>("schedule-project", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleProjectBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewProScheduleProjectBaseObject? data = await _dataBaseRepository.GetBaseByCode<ViewProScheduleProjectBaseObject>("schedule-project", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<List<ProScheduleProjectObject>> GetAll(string? cmmKeyword = null)
        {
            // A null cmmKeyword is the default and is forwarded unchanged along with the key. The
            // result list is returned without a NotFound check, even when it is empty.
            return await _dataBaseRepository.GetAll<ProScheduleProjectObject>("schedule-project", cmmKeyword);
        }

        public async Task<List<ViewProScheduleProjectObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewProScheduleProjectObject>("schedule-project", cmmKeyword);
        }

        public async Task<List<ViewProScheduleProjectBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewProScheduleProjectBaseObject>("schedule-project", cmmKeyword);
        }
    }
}
