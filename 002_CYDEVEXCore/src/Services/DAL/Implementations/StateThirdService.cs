/*
 * Read-only lookups of state-third records, each delegated to DataBaseRepository with the fixed
 * key "state-third". The generic type argument picks the TerStateThirdObject shape, the full
 * ViewTerStateThirdObject view, or the ViewTerStateThirdBaseObject base view. Lookups by id or
 * code return a single record and throw ApiException with NotFound on a null result unless
 * nullable is true. Id-set lookups answer an empty list locally, and the keyword listings forward
 * their filter unchanged.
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

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class StateThirdService : IStateThirdService
    {
        #region Readonly variables

        private readonly ILogger<StateThirdService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// This is the only data source used by the methods, and every call passes the
        /// "state-third" key, which the repository resolves.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Taken from ProjectSettings.CYDEVEXMicroservices.DataBase during construction and held
        /// for the life of the instance.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region Constructors

        /// <summary>
        /// StateThirdService
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="mapper">Mapper</param>
        /// <param name="dataBaseRepository">DataBaseRepository</param>
        /// <param name="projectSettingsOptions">ProjectSettings</param>
        public StateThirdService(
            ILogger<StateThirdService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // The guard clauses make the constructor fail fast when dependency injection supplies
            // a null.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null check covers only the options wrapper; a null Value or CYDEVEXMicroservices
            // still throws NullReferenceException instead of ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion

        #region GetById

        /// <summary>
        /// GetById - TerStateThirdObject
        /// </summary>
        public async Task<TerStateThirdObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository; for example, GetById(-3) throws
            // NotFound, while GetById(-3, true) returns null.
            TerStateThirdObject stateThird = id > 0 ? await _dataBaseRepository.GetById<TerStateThirdObject>("state-third", id) : null;
            // A skipped id and a missing row both end here as null, so both produce the same
            // NotFound.
            if (stateThird == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateThird;

        }

        /// <summary>
        /// GetFullById - ViewTerStateThirdObject
        /// </summary>
        public async Task<ViewTerStateThirdObject> GetFullById(int id, bool nullable = false)
        {
            // Uses the same positive-id guard and nullable rule, with the full view type as the
            // result.
            ViewTerStateThirdObject stateThird = id > 0 ? await _dataBaseRepository.GetFullById<ViewTerStateThirdObject>("state-third", id) : null;
            if (stateThird == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateThird;
            
        }

        /// <summary>
        /// GetBaseById - ViewTerStateThirdBaseObject
        /// </summary>
        public async Task<ViewTerStateThirdBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Uses the same positive-id guard and nullable rule, with the base view type as the
            // result.
            ViewTerStateThirdBaseObject stateThird = id > 0 ? await _dataBaseRepository.GetBaseById<ViewTerStateThirdBaseObject>("state-third", id) : null;
            if (stateThird == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateThird;
            
        }
        #endregion

        #region GetSetByIds

        /// <summary>
        /// GetSetByIds - TerStateThirdObject
        /// </summary>
        public async Task<List<TerStateThirdObject>> GetSetByIds(List<int> ids)
        {
            // With ids.Count of 0, a fresh empty list is returned and no query is made; otherwise
            // the whole list goes to the repository in one call.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<TerStateThirdObject>("state-third", ids) : new List<TerStateThirdObject>();
            
        }

        /// <summary>
        /// GetFullSetByIds - ViewTerStateThirdObject
        /// </summary>
        public async Task<List<ViewTerStateThirdObject>> GetFullSetByIds(List<int> ids)
        {
            // Uses the same zero-count shortcut, yielding full view records.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewTerStateThirdObject>("state-third", ids) : new List<ViewTerStateThirdObject>();
            
        }

        /// <summary>
        /// GetBaseSetByIds - ViewTerStateThirdBaseObject
        /// </summary>
        public async Task<List<ViewTerStateThirdBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Uses the same zero-count shortcut, yielding base view records.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewTerStateThirdBaseObject>("state-third", ids) : new List<ViewTerStateThirdBaseObject>();
            
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// GetByCode - TerStateThirdObject
        /// </summary>
        public async Task<TerStateThirdObject> GetByCode(string code, bool nullable = false)
        {
            // The code is passed without validation, so a null or blank code is handled only by
            // whatever the repository returns.
            var stateThird = await _dataBaseRepository.GetByCode<TerStateThirdObject>("state-third", code);
            // For example, when no row has the given code, the default call throws NotFound, while
            // passing nullable as true returns null to the caller.
            if (stateThird == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateThird;
            
        }

        /// <summary>
        /// GetFullByCode - ViewTerStateThirdObject
        /// </summary>
        public async Task<ViewTerStateThirdObject> GetFullByCode(string code, bool nullable = false)
        {
            // Performs the code lookup in the full view shape, with the nullable rule on the next
            // line.
            var stateThird = await _dataBaseRepository.GetFullByCode<ViewTerStateThirdObject>("state-third", code);
            if (stateThird == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateThird;
            
        }

        /// <summary>
        /// GetBaseByCode - ViewTerStateThirdBaseObject
        /// </summary>
        public async Task<ViewTerStateThirdBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Performs the code lookup in the base view shape, with the same rule.
            var stateThird = await _dataBaseRepository.GetBaseByCode<ViewTerStateThirdBaseObject>("state-third", code);
            if (stateThird == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateThird;
            
        }

        #endregion

        #region GetAll

        /// <summary>
        /// GetAll - TerStateThirdObject
        /// </summary>
        public async Task<List<TerStateThirdObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword goes to the repository as given, including null, and an empty
            // list is returned without raising NotFound.
            var stateThirds = await _dataBaseRepository.GetAll<TerStateThirdObject>("state-third", cmmKeyword);
            return stateThirds;
            
        }

        /// <summary>
        /// GetAllFull - ViewTerStateThirdObject
        /// </summary>
        public async Task<List<ViewTerStateThirdObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Lists full view records, using the same keyword pass-through and no not-found check.
            var stateThirds = await _dataBaseRepository.GetAllFull<ViewTerStateThirdObject>("state-third", cmmKeyword);
            return stateThirds;
            
        }

        /// <summary>
        /// GetAllBase - ViewTerStateThirdBaseObject
        /// </summary>
        public async Task<List<ViewTerStateThirdBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Lists base view records, with the keyword handled the same way.
            var stateThirds = await _dataBaseRepository.GetAllBase<ViewTerStateThirdBaseObject>("state-third", cmmKeyword);
            return stateThirds;
            
        }

        #endregion
    }
}
