/*
 * Fetches records under the "role" key from DataBaseRepository, passing that key and the requested
 * object type on every call. Queries cover one id, a list of ids, one code and an optional keyword
 * listing, each offered in plain, Full and Base shapes. Any single-record query that finds nothing
 * throws ApiException with NotFound, except when nullable is true and null is returned instead.
 * Batch and listing queries do not throw NotFound themselves.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <inheritdoc />
    public class RoleService : IRoleService
    {
        #region Properties & Constructor

        private readonly ILogger<RoleService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// All three query families read through this one repository instance, which the
        /// constructor ensures is present.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public RoleService(ILogger<RoleService> logger
            , IMapper mapper
            , DataBaseRepository dataBaseRepository
            , IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is validated on assignment, so construction fails fast with an
            // ArgumentNullException instead of leaving a half-built service.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional covers only the options wrapper; a missing Value,
            // CYDEVEXMicroservices or DataBase section throws NullReferenceException rather than
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion Properties & Constructor

        #region Main Calls

        /// <inheritdoc />
        public async Task<ProRoleObject> GetById(int id, bool nullable = false)
        {
            // For example, GetById(-3) never queries and throws NotFound, while GetById(7) queries
            // "role" with 7 and throws NotFound only if nothing comes back.
            var data = id > 0
                ? await _dataBaseRepository.GetById<ProRoleObject>("role", id)
                : null;

            // The check makes no distinction between a skipped query and an empty result; both are
            // null here.
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProRoleObject> GetFullById(int id, bool nullable = false)
        {
            var data = id > 0
                ? await _dataBaseRepository.GetFullById<ViewProRoleObject>("role", id)
                : null;

            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProRoleBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base form of the same lookup, with an identical id guard and nullable handling.
            var data = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewProRoleBaseObject>("role", id)
                : null;

            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ProRoleObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a newly created empty list without a query, while a null list
            // fails at Count; any other list is forwarded untouched.
            return ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<ProRoleObject>("role", ids)
                : new List<ProRoleObject>();
        }

        /// <inheritdoc />
        public async Task<List<ViewProRoleObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewProRoleObject>("role", ids)
                : new List<ViewProRoleObject>();
        }

        /// <inheritdoc />
        public async Task<List<ViewProRoleBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewProRoleBaseObject>("role", ids)
                : new List<ViewProRoleBaseObject>();
        }

        /// <inheritdoc />
        public async Task<ProRoleObject> GetByCode(string code, bool nullable = false)
        {
            // code is forwarded with no guard of its own, unlike the positive-id check used above.
            var data = await _dataBaseRepository.GetByCode<ProRoleObject>("role", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProRoleObject> GetFullByCode(string code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetFullByCode<ViewProRoleObject>("role", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProRoleBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetBaseByCode<ViewProRoleBaseObject>("role", code);
            // With nullable true a missing code yields null, so callers of GetBaseByCode(code,
            // true) must handle that case.
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ProRoleObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is handed to the repository as is; the result list
            // is returned without any emptiness check.
            var data = await _dataBaseRepository.GetAll<ProRoleObject>("role", cmmKeyword);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ViewProRoleObject>> GetAllFull(string cmmKeyword = null)
        {
            var data = await _dataBaseRepository.GetAllFull<ViewProRoleObject>("role", cmmKeyword);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ViewProRoleBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            // Base-form listing, differing from GetAll only in the repository method and element
            // type.
            var data = await _dataBaseRepository.GetAllBase<ViewProRoleBaseObject>("role", cmmKeyword);

            return data;
        }

        #endregion Main Calls
    }
}
