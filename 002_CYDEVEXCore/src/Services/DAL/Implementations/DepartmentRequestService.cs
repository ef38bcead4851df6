/*
 * Reads department-request records through DataBaseRepository, passing the entity key
 * "department-request" on every call. Results come as OrtDepartmentRequestObject or as its Full
 * and Base view types. Each method awaits one repository call at most, and the methods keep no
 * state between calls beyond the fields set in the constructor. When a lookup for a single record
 * by id or code finds nothing, it throws an ApiException with NotFound unless the caller sets
 * nullable to true. Set and list lookups return the repository's list unchanged, and an empty id
 * list never reaches the repository.
 */
namespace CYDEVEX.Core.Services.DAL.Implementations
{
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Options;

    using AutoMapper;

    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Core.Repository;
    using CYDEVEX.Core.Utility.SettingsFiles;

    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    using CYDEVEX.Transverse.Exceptions;

    public class DepartmentRequestService : IDepartmentRequestService
    {
        private readonly ILogger<DepartmentRequestService> _logger;
        /// <summary>
        /// Protected, so a derived service can use the mapper, repository and database settings;
        /// only the logger is private.
        /// </summary>
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public DepartmentRequestService(
            ILogger<DepartmentRequestService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Also throws ArgumentNullException when Value, CYDEVEXMicroservices or DataBase is
            // null, because the null-conditional chain then gives null; the message still names
            // projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Ids of zero or below are treated as missing without calling the repository. With id 0
        /// and nullable false the method throws NotFound; with nullable true it returns null. A
        /// positive id that matches nothing takes the same path, so the return can be null despite
        /// the non-nullable type.
        /// </summary>
        public async Task<OrtDepartmentRequestObject> GetById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetById<OrtDepartmentRequestObject>("department-request", id)
                : null;
            // The nullable flag only decides between throwing and returning null; a found record
            // is returned the same way either way.
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full-view variant of GetById with the same guard and not-found rule.
        /// </summary>
        public async Task<ViewOrtDepartmentRequestObject> GetFullById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetFullById<ViewOrtDepartmentRequestObject>("department-request", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Base-view variant of GetById; only the repository call and result type differ.
        /// </summary>
        public async Task<ViewOrtDepartmentRequestBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewOrtDepartmentRequestBaseObject>("department-request", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// An empty list returns a new empty list and skips the repository; a null list throws
        /// NullReferenceException at ids.Count. Ids are not checked for sign here, unlike GetById,
        /// and this method raises no NotFound.
        /// </summary>
        public async Task<List<OrtDepartmentRequestObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetSetByIds<OrtDepartmentRequestObject>("department-request", ids)
                : [];
        }

        /// <summary>
        /// Full-view set lookup with the same empty-list shortcut.
        /// </summary>
        public async Task<List<ViewOrtDepartmentRequestObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewOrtDepartmentRequestObject>("department-request", ids)
                : [];
        }

        public async Task<List<ViewOrtDepartmentRequestBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewOrtDepartmentRequestBaseObject>("department-request", ids)
                : [];
        }

        /// <summary>
        /// Codes are not validated before the call, so null or empty codes also reach the
        /// repository. A null result throws NotFound unless nullable is true.
        /// </summary>
        public async Task<OrtDepartmentRequestObject> GetByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetByCode<OrtDepartmentRequestObject>("department-request", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full-view lookup by code with GetByCode's null rule.
        /// </summary>
        public async Task<ViewOrtDepartmentRequestObject> GetFullByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetFullByCode<ViewOrtDepartmentRequestObject>("department-request", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        public async Task<ViewOrtDepartmentRequestBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewOrtDepartmentRequestBaseObject>("department-request", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Passes the optional keyword to the repository unchanged and returns its list, with no
        /// not-found check.
        /// </summary>
        public async Task<List<OrtDepartmentRequestObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<OrtDepartmentRequestObject>("department-request", cmmKeyword);
        }

        public async Task<List<ViewOrtDepartmentRequestObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewOrtDepartmentRequestObject>("department-request", cmmKeyword);
        }

        public async Task<List<ViewOrtDepartmentRequestBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewOrtDepartmentRequestBaseObject>("department-request", cmmKeyword);
        }
    }
}
