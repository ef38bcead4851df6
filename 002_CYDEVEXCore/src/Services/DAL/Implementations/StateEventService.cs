/*
 * Looks up state-event records through DataBaseRepository, giving every call the fixed string
 * "state-event" to select what is read. Queries go by id, by a set of ids, by code, or list
 * everything under an optional keyword. Each query has plain, Full and Base forms returning
 * DisStateEventObject, ViewDisStateEventObject or ViewDisStateEventBaseObject respectively. The
 * form decides which repository method runs. A single-record form throws ApiException NotFound on
 * a null result unless nullable is true, while set and listing forms never throw NotFound.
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
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class StateEventService : IStateEventService
    {
        private readonly ILogger<StateEventService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Keeps just the DataBase part of the injected ProjectSettings. Like the other fields, it
        /// is protected and fixed after construction.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// All four arguments are required. The first three throw ArgumentNullException by name, so
        /// a misconfigured container fails on creation.
        /// </summary>
        public StateEventService(ILogger<StateEventService> logger,
                            IMapper mapper,
                            DataBaseRepository dataBaseRepository,
                            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The options object and its DataBase section are null-checked here, at construction.
            // A missing CYDEVEXMicroservices section throws NullReferenceException before the guard
            // applies.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }



        /// <summary>
        /// A non-positive id is handled without touching the repository: entity stays null, so the
        /// call throws NotFound, or returns null when nullable is true.
        /// </summary>
        public async Task<DisStateEventObject> GetById(int id, bool nullable = false)
        {
            DisStateEventObject? entity = id > 0
                                ? await _dataBaseRepository.GetById<DisStateEventObject>("state-event", id)
                                : null;

            // With nullable true the null is returned as is. The entity! only suppresses the
            // compiler warning, so callers asking for nullable behaviour must test for null.
            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewDisStateEventObject> GetFullById(int id, bool nullable = false)
        {
            ViewDisStateEventObject? entity = id > 0
                                ? await _dataBaseRepository.GetFullById<ViewDisStateEventObject>("state-event", id)
                                : null;

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        /// <summary>
        /// Identical flow to GetById: the id must be above zero, and the NotFound rule is the same,
        /// read through GetBaseById into a ViewDisStateEventBaseObject.
        /// </summary>
        public async Task<ViewDisStateEventBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewDisStateEventBaseObject? entity = id > 0
                                ? await _dataBaseRepository.GetBaseById<ViewDisStateEventBaseObject>("state-event", id)
                                : null;

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }



        /// <summary>
        /// Zero elements means no repository call and a newly created empty list. A non-empty list,
        /// duplicates and non-positive ids included, is sent as given, and a null list throws
        /// NullReferenceException at ids.Count.
        /// </summary>
        public async Task<List<DisStateEventObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<DisStateEventObject>("state-event", ids)
                : [];
        }
        public async Task<List<ViewDisStateEventObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewDisStateEventObject>("state-event", ids)
                : [];
        }
        public async Task<List<ViewDisStateEventBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewDisStateEventBaseObject>("state-event", ids)
                : [];
        }



        /// <summary>
        /// The code string is not validated first, so empty or null codes are sent to the
        /// repository, and only a null answer is turned into NotFound.
        /// </summary>
        public async Task<DisStateEventObject> GetByCode(string code, bool nullable = false)
        {
            DisStateEventObject? entity = await _dataBaseRepository.GetByCode<DisStateEventObject>("state-event", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewDisStateEventObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewDisStateEventObject? entity = await _dataBaseRepository.GetFullByCode<ViewDisStateEventObject>("state-event", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewDisStateEventBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewDisStateEventBaseObject? entity = await _dataBaseRepository.GetBaseByCode<ViewDisStateEventBaseObject>("state-event", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }



        /// <summary>
        /// The keyword defaults to null and is passed through unchanged. An empty result is
        /// returned as an empty list, not as an error.
        /// </summary>
        public async Task<List<DisStateEventObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<DisStateEventObject>("state-event", cmmKeyword);
        }
        public async Task<List<ViewDisStateEventObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewDisStateEventObject>("state-event", cmmKeyword);
        }
        public async Task<List<ViewDisStateEventBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDisStateEventBaseObject>("state-event", cmmKeyword);
        }
    }
}
