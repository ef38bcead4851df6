/*
 * Read-only lookups of state-loan records, each delegated to DataBaseRepository with the fixed key
 * "state-loan". The generic type argument picks one of three shapes: EquStateLoanObject, the full
 * ViewEquStateLoanObject, or the base ViewEquStateLoanBaseObject. Single-record lookups by id or
 * code share one rule: a null result throws ApiException with NotFound unless the caller passes
 * nullable = true, in which case null is returned. Set lookups turn an empty id list into an empty
 * result without querying, and the GetAll variants pass their optional keyword straight through.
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
    public class StateLoanService : IStateLoanService
    {
        #region Readonly variables

        private readonly ILogger<StateLoanService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every method reads through this repository, so the "state-loan" key string must match
        /// what the repository expects for this entity.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Resolved once from ProjectSettings.CYDEVEXMicroservices.DataBase when the service is
        /// built, so a missing section surfaces at construction time.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region Constructors

        /// <summary>
        /// StateLoanService
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="mapper">Mapper</param>
        /// <param name="dataBaseRepository">DataBaseRepository</param>
        /// <param name="projectSettingsOptions">ProjectSettings</param>
        public StateLoanService(
            ILogger<StateLoanService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each injected dependency is checked here, so a missing registration fails when the
            // service is created rather than on its first query.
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
        /// GetById - EquStateLoanObject
        /// </summary>
        public async Task<EquStateLoanObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id skips the repository entirely and yields null; for example,
            // GetById(0) throws NotFound, while GetById(0, true) returns null without any database
            // call.
            EquStateLoanObject stateLoan = id > 0 ? await _dataBaseRepository.GetById<EquStateLoanObject>("state-loan", id) : null;
            // The same NotFound is raised for a skipped id and for a repository miss, so callers
            // cannot tell the two cases apart.
            if (stateLoan == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateLoan;

        }

        /// <summary>
        /// GetFullById - ViewEquStateLoanObject
        /// </summary>
        public async Task<ViewEquStateLoanObject> GetFullById(int id, bool nullable = false)
        {
            // Applies the same id guard and not-found rule as GetById, but asks the repository for
            // the full view shape.
            ViewEquStateLoanObject stateLoan = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquStateLoanObject>("state-loan", id) : null;
            if (stateLoan == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateLoan;
            
        }

        /// <summary>
        /// GetBaseById - ViewEquStateLoanBaseObject
        /// </summary>
        public async Task<ViewEquStateLoanBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Applies the same id guard and not-found rule, but asks for the base view shape.
            ViewEquStateLoanBaseObject stateLoan = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquStateLoanBaseObject>("state-loan", id) : null;
            if (stateLoan == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateLoan;
            
        }
        #endregion

        #region GetSetByIds

        /// <summary>
        /// GetSetByIds - EquStateLoanObject
        /// </summary>
        public async Task<List<EquStateLoanObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without a query, so callers always get a list
            // back; a null ids argument throws NullReferenceException at Count.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquStateLoanObject>("state-loan", ids) : new List<EquStateLoanObject>();
            
        }

        /// <summary>
        /// GetFullSetByIds - ViewEquStateLoanObject
        /// </summary>
        public async Task<List<ViewEquStateLoanObject>> GetFullSetByIds(List<int> ids)
        {
            // Follows the same empty-list shortcut as GetSetByIds, returning the full view shape.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquStateLoanObject>("state-loan", ids) : new List<ViewEquStateLoanObject>();
            
        }

        /// <summary>
        /// GetBaseSetByIds - ViewEquStateLoanBaseObject
        /// </summary>
        public async Task<List<ViewEquStateLoanBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Follows the same empty-list shortcut, returning the base view shape.
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquStateLoanBaseObject>("state-loan", ids) : new List<ViewEquStateLoanBaseObject>();
            
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// GetByCode - EquStateLoanObject
        /// </summary>
        public async Task<EquStateLoanObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is not checked first, so a null or empty code still
            // reaches the repository and its result alone decides the outcome.
            var stateLoan = await _dataBaseRepository.GetByCode<EquStateLoanObject>("state-loan", code);
            // For example, GetByCode("A1") with no match throws NotFound, while GetByCode("A1",
            // true) returns null.
            if (stateLoan == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateLoan;
            
        }

        /// <summary>
        /// GetFullByCode - ViewEquStateLoanObject
        /// </summary>
        public async Task<ViewEquStateLoanObject> GetFullByCode(string code, bool nullable = false)
        {
            var stateLoan = await _dataBaseRepository.GetFullByCode<ViewEquStateLoanObject>("state-loan", code);
            if (stateLoan == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateLoan;
            
        }

        /// <summary>
        /// GetBaseByCode - ViewEquStateLoanBaseObject
        /// </summary>
        public async Task<ViewEquStateLoanBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Performs the same code lookup, but in the base view shape, with the same nullable
            // rule applied on the next line.
            var stateLoan = await _dataBaseRepository.GetBaseByCode<ViewEquStateLoanBaseObject>("state-loan", code);
            if (stateLoan == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return stateLoan;
            
        }

        #endregion

        #region GetAll

        /// <summary>
        /// GetAll - EquStateLoanObject
        /// </summary>
        public async Task<List<EquStateLoanObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is forwarded unchanged, and there is no not-found check, so an empty
            // result comes back as returned by the repository.
            var stateLoans = await _dataBaseRepository.GetAll<EquStateLoanObject>("state-loan", cmmKeyword);
            return stateLoans;
            
        }

        /// <summary>
        /// GetAllFull - ViewEquStateLoanObject
        /// </summary>
        public async Task<List<ViewEquStateLoanObject>> GetAllFull(string? cmmKeyword = null)
        {
            var stateLoans = await _dataBaseRepository.GetAllFull<ViewEquStateLoanObject>("state-loan", cmmKeyword);
            return stateLoans;
            
        }

        /// <summary>
        /// GetAllBase - ViewEquStateLoanBaseObject
        /// </summary>
        public async Task<List<ViewEquStateLoanBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Passes the keyword through the same way as GetAll, but returns the base view shape.
            var stateLoans = await _dataBaseRepository.GetAllBase<ViewEquStateLoanBaseObject>("state-loan", cmmKeyword);
            return stateLoans;
            
        }

        #endregion
    }
}
