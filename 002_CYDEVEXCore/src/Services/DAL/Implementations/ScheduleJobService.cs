/*
 * Reads schedule job records through DataBaseRepository and offers each record in three shapes:
 * ProScheduleJobObject, the ViewProScheduleJobObject returned by the Full methods, and the
 * ViewProScheduleJobBaseObject returned by the Base methods. For each shape a caller can look up
 * by id, by several ids, by code, or list everything with an optional keyword. All repository
 * calls use the "schedule-job" key and share no state beyond the injected dependencies. A missing
 * single record becomes ApiException(NotFound) unless the caller asks for a nullable result.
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
    /// Service de gestion des Tâches de planifications
    /// </summary>
    public class ScheduleJobService : IScheduleJobService
    {
        #region Attributs privés
        private readonly ILogger<ScheduleJobService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// This is the data source for all twelve reads. Each read passes the "schedule-job" key
        /// together with the id, id list, code or keyword it received.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        #endregion

        public ScheduleJobService(ILogger<ScheduleJobService> logger,
                               IMapper mapper,
                               DataBaseRepository dataBaseRepository,
                               IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options argument or a null DataBase section inside it both end in
            // ArgumentNullException reported against projectSettingsOptions, so the service cannot
            // be built without database settings.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<ProScheduleJobObject> GetById(int id, bool nullable = false)
        {
            // Only positive ids are looked up. For id = -3 the ternary yields null without
            // touching the repository, and the check below then either throws NotFound or returns
            // null, depending on nullable.
            ProScheduleJobObject? data = id > 0 ? await _dataBaseRepository.GetById<ProScheduleJobObject>("schedule-job", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleJobObject> GetFullById(int id, bool nullable = false)
        {
            // This uses the same positive-id guard and NotFound rule as GetById, but asks the
            // repository's GetFullById for the view shape used by the Full methods.
            ViewProScheduleJobObject? data = id > 0 ? await _dataBaseRepository.GetFullById<ViewProScheduleJobObject>("schedule-job", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleJobBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewProScheduleJobBaseObject? data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProScheduleJobBaseObject>("schedule-job", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<List<ProScheduleJobObject>> GetSetByIds(List<int> ids)
        {
            // Because of the Count check, an empty id list costs no repository call and yields [].
            // The list itself must not be null, since reading Count on null throws.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProScheduleJobObject>("schedule-job", ids) : [];
        }

        public async Task<List<ViewProScheduleJobObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProScheduleJobObject>("schedule-job", ids) : [];
        }

        public async Task<List<ViewProScheduleJobBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProScheduleJobBaseObject>("schedule-job", ids) : [];
        }

        public async Task<ProScheduleJobObject> GetByCode(string code, bool nullable = false)
        {
            // With the default nullable = false, a code with no record throws
            // ApiException(NotFound); with nullable = true, the method returns null instead.
            ProScheduleJobObject? data = await _dataBaseRepository.GetByCode<ProScheduleJobObject>("schedule-job", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleJobObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewProScheduleJobObject? data = await _dataBaseRepository.GetFullByCode<ViewProScheduleJobObject>("schedule-job", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleJobBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewProScheduleJobBaseObject? data = await _dataBaseRepository.GetBaseByCode<ViewProScheduleJobBaseObject>("schedule-job", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        /// <summary>
        /// The repository's list is returned directly. An empty list is a valid answer here and is
        /// never converted to NotFound.
        /// </summary>
        public async Task<List<ProScheduleJobObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ProScheduleJobObject>("schedule-job", cmmKeyword);
        }

        public async Task<List<ViewProScheduleJobObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewProScheduleJobObject>("schedule-job", cmmKeyword);
        }

        public async Task<List<ViewProScheduleJobBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewProScheduleJobBaseObject>("schedule-job", cmmKeyword);
        }
    }
}
