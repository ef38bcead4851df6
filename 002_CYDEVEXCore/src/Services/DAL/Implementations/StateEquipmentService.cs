/*
 * Serves read-only lookups of state-equipment records by delegating each call to
 * DataBaseRepository with the fixed string "state-equipment". There are four kinds of query: by
 * single id, by id list, by code, and a keyword-filtered listing. Each kind exists in three result
 * shapes, EquStateEquipmentObject, ViewEquStateEquipmentObject and
 * ViewEquStateEquipmentBaseObject, and each shape calls the repository method with the matching
 * name. Single-record methods share one rule: a null result raises ApiException with NotFound
 * unless nullable is true. The constructor must supply every dependency, and nothing is mutated
 * afterwards.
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
    public class StateEquipmentService : IStateEquipmentService
    {
        private readonly ILogger<StateEquipmentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Holds only the DataBase section pulled out of ProjectSettings, not the options object
        /// itself, so later changes to the options wrapper are not seen here.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Throws ArgumentNullException for a null logger, mapper or repository, so these failures
        /// show up when the service is resolved rather than inside a query.
        /// </summary>
        public StateEquipmentService(ILogger<StateEquipmentService> logger,
                            IMapper mapper,
                            DataBaseRepository dataBaseRepository,
                            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Fails at construction if the options object or its DataBase section is null. A null
            // CYDEVEXMicroservices section throws NullReferenceException rather than
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }



        /// <summary>
        /// Worked case: GetById(-5) skips the repository because -5 is not above zero, leaves
        /// entity null, and with nullable false throws ApiException NotFound. GetById(-5, true)
        /// returns null instead.
        /// </summary>
        public async Task<EquStateEquipmentObject> GetById(int id, bool nullable = false)
        {
            EquStateEquipmentObject? entity = id > 0
                                ? await _dataBaseRepository.GetById<EquStateEquipmentObject>("state-equipment", id)
                                : null;

            // The result is returned with the null-forgiving operator, so with nullable true a
            // null can escape despite the non-nullable signature.
            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewEquStateEquipmentObject> GetFullById(int id, bool nullable = false)
        {
            ViewEquStateEquipmentObject? entity = id > 0
                                ? await _dataBaseRepository.GetFullById<ViewEquStateEquipmentObject>("state-equipment", id)
                                : null;

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        /// <summary>
        /// Same guard and NotFound rule as GetById; only the repository method (GetBaseById) and
        /// the result type change.
        /// </summary>
        public async Task<ViewEquStateEquipmentBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewEquStateEquipmentBaseObject? entity = id > 0
                                ? await _dataBaseRepository.GetBaseById<ViewEquStateEquipmentBaseObject>("state-equipment", id)
                                : null;

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }



        /// <summary>
        /// An empty list short-circuits to a fresh empty list with no repository round trip.
        /// Otherwise the list goes through unchanged, with no filtering of non-positive or repeated
        /// ids, and a null list fails on ids.Count.
        /// </summary>
        public async Task<List<EquStateEquipmentObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<EquStateEquipmentObject>("state-equipment", ids)
                : [];
        }
        public async Task<List<ViewEquStateEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewEquStateEquipmentObject>("state-equipment", ids)
                : [];
        }
        public async Task<List<ViewEquStateEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewEquStateEquipmentBaseObject>("state-equipment", ids)
                : [];
        }



        /// <summary>
        /// There is no pre-check on code, so null or blank values reach the repository. The
        /// NotFound rule applies only to what comes back.
        /// </summary>
        public async Task<EquStateEquipmentObject> GetByCode(string code, bool nullable = false)
        {
            EquStateEquipmentObject? entity = await _dataBaseRepository.GetByCode<EquStateEquipmentObject>("state-equipment", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewEquStateEquipmentObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewEquStateEquipmentObject? entity = await _dataBaseRepository.GetFullByCode<ViewEquStateEquipmentObject>("state-equipment", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewEquStateEquipmentBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewEquStateEquipmentBaseObject? entity = await _dataBaseRepository.GetBaseByCode<ViewEquStateEquipmentBaseObject>("state-equipment", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }



        /// <summary>
        /// Never throws NotFound. The optional keyword is forwarded untouched, and whatever list
        /// the repository returns, including an empty one, is passed straight back.
        /// </summary>
        public async Task<List<EquStateEquipmentObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<EquStateEquipmentObject>("state-equipment", cmmKeyword);
        }
        public async Task<List<ViewEquStateEquipmentObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewEquStateEquipmentObject>("state-equipment", cmmKeyword);
        }
        public async Task<List<ViewEquStateEquipmentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewEquStateEquipmentBaseObject>("state-equipment", cmmKeyword);
        }
    }
}
