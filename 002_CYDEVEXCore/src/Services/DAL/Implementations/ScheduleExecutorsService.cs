/*
 * Reads schedule executor records through DataBaseRepository and returns them in three shapes:
 * ProScheduleExecutorsObject, the ViewProScheduleExecutorsObject from the Full methods, and the
 * ViewProScheduleExecutorsBaseObject from the Base methods. Each shape can be fetched by id, by a
 * list of ids, by code, or as a whole list filtered by an optional keyword. Every repository call
 * passes the same "schedule-executors" key. Apart from the injected dependencies the service holds
 * no state, so its methods can be called in any order. Single lookups turn a missing result into
 * ApiException(NotFound) unless nullable is true, and set lookups skip the repository when given
 * an empty id list.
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
    /// Service de gestion des Exécutants de planifications
    /// </summary>
    public class ScheduleExecutorsService : IScheduleExecutorsService
    {
        #region Attributs privés
        private readonly ILogger<ScheduleExecutorsService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every method below hands its read to this repository with the "schedule-executors" key;
        /// the service itself only adds the id guard, the empty-list guard and the NotFound check
        /// around those calls.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        #endregion

        public ScheduleExecutorsService(ILogger<ScheduleExecutorsService> logger,
                               IMapper mapper,
                               DataBaseRepository dataBaseRepository,
                               IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // If the options wrapper is null, the ?. stops the chain and the ?? throws; if the
            // wrapper is set but its DataBase section is null, the same ?? throws. In both cases
            // the ArgumentNullException names projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<ProScheduleExecutorsObject> GetById(int id, bool nullable = false)
        {
            // An id of 0 or below never reaches the repository and counts as not found. For id = 0
            // with nullable false, the next check throws NotFound; with nullable true, the caller
            // gets null without any read.
            ProScheduleExecutorsObject? data = id > 0 ? await _dataBaseRepository.GetById<ProScheduleExecutorsObject>("schedule-executors", id) : null;
            // The declared return type is not nullable, so a caller that passes nullable = true
            // must check the result for null itself.
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleExecutorsObject> GetFullById(int id, bool nullable = false)
        {
            ViewProScheduleExecutorsObject? data = id > 0 ? await _dataBaseRepository.GetFullById<ViewProScheduleExecutorsObject>("schedule-executors", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleExecutorsBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewProScheduleExecutorsBaseObject? data = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProScheduleExecutorsBaseObject>("schedule-executors", id) : null;
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<List<ProScheduleExecutorsObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without calling the repository, and a null
            // list throws NullReferenceException on ids.Count. Unlike the single lookups, nothing
            // here turns an empty result into NotFound.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProScheduleExecutorsObject>("schedule-executors", ids) : [];
        }

        public async Task<List<ViewProScheduleExecutorsObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProScheduleExecutorsObject>("schedule-executors", ids) : [];
        }

        public async Task<List<ViewProScheduleExecutorsBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProScheduleExecutorsBaseObject>("schedule-executors", ids) : [];
        }

        public async Task<ProScheduleExecutorsObject> GetByCode(string code, bool nullable = false)
        {
            // The code gets no guard comparable to id > 0: a null or empty code goes straight to
            // the repository, and only a null result is turned into NotFound.
            ProScheduleExecutorsObject? data = await _dataBaseRepository.GetByCode<ProScheduleExecutorsObject>("schedule-executors", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleExecutorsObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewProScheduleExecutorsObject? data = await _dataBaseRepository.GetFullByCode<ViewProScheduleExecutorsObject>("schedule-executors", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        public async Task<ViewProScheduleExecutorsBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewProScheduleExecutorsBaseObject? data = await _dataBaseRepository.GetBaseByCode<ViewProScheduleExecutorsBaseObject>("schedule-executors", code);
            if (data == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return data;
        }

        /// <summary>
        /// cmmKeyword defaults to null and is passed to the repository unchanged; the list that
        /// comes back is returned as is, with no NotFound check.
        /// </summary>
        public async Task<List<ProScheduleExecutorsObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ProScheduleExecutorsObject>("schedule-executors", cmmKeyword);
        }

        public async Task<List<ViewProScheduleExecutorsObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewProScheduleExecutorsObject>("schedule-executors", cmmKeyword);
        }

        public async Task<List<ViewProScheduleExecutorsBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewProScheduleExecutorsBaseObject>("schedule-executors", cmmKeyword);
        }
    }
}
