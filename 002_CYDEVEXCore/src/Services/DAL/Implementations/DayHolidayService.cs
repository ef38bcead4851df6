/*
 * Reads day-holiday records through DataBaseRepository, passing the entity key "day-holiday" on
 * every call. Each lookup comes in three result shapes: GenDayHolidayObject, the Full view and the
 * Base view. The methods keep no state between calls and share only the repository set in the
 * constructor. A lookup for one record by id or code turns a missing record into an ApiException
 * with NotFound, unless the caller passes nullable as true. Set and list lookups return the
 * repository's list, or an empty list when the id set is empty.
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

    public class DayHolidayService : IDayHolidayService
    {
        private readonly ILogger<DayHolidayService> _logger;
        /// <summary>
        /// Protected, like the repository and settings fields, so a derived service can use them;
        /// only the logger is private.
        /// </summary>
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public DayHolidayService(
            ILogger<DayHolidayService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Also throws ArgumentNullException when Value, CYDEVEXMicroservices or DataBase is
            // null, because the null-conditional chain then yields null; the message still names
            // projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// An id of zero or below never reaches the repository and counts as missing. With id 0 and
        /// nullable false this throws NotFound; with id 0 and nullable true it returns null.
        /// Callers passing true must check for null despite the non-nullable return type.
        /// </summary>
        public async Task<GenDayHolidayObject> GetById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetById<GenDayHolidayObject>("day-holiday", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Same id guard and not-found rule as GetById, asking the repository for the Full view
        /// shape.
        /// </summary>
        public async Task<ViewGenDayHolidayObject> GetFullById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetFullById<ViewGenDayHolidayObject>("day-holiday", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Same rule again for the Base view; the three by-id methods differ only in the repository
        /// call and result type.
        /// </summary>
        public async Task<ViewGenDayHolidayBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewGenDayHolidayBaseObject>("day-holiday", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// An empty list returns a new empty list without a repository call, and a null list throws
        /// NullReferenceException at ids.Count. Ids are passed on unchecked, so zero or negative
        /// ids are not filtered as in GetById, and no NotFound is raised here.
        /// </summary>
        public async Task<List<GenDayHolidayObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetSetByIds<GenDayHolidayObject>("day-holiday", ids)
                : [];
        }

        /// <summary>
        /// Full-view counterpart of GetSetByIds with the same empty-list shortcut.
        /// </summary>
        public async Task<List<ViewGenDayHolidayObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewGenDayHolidayObject>("day-holiday", ids)
                : [];
        }

        public async Task<List<ViewGenDayHolidayBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewGenDayHolidayBaseObject>("day-holiday", ids)
                : [];
        }

        /// <summary>
        /// The code is not checked before the call, so null or empty strings also reach the
        /// repository. Only a null result becomes NotFound, and only when nullable is false.
        /// </summary>
        public async Task<GenDayHolidayObject> GetByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetByCode<GenDayHolidayObject>("day-holiday", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full-view lookup by code with the same null handling as GetByCode.
        /// </summary>
        public async Task<ViewGenDayHolidayObject> GetFullByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetFullByCode<ViewGenDayHolidayObject>("day-holiday", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        public async Task<ViewGenDayHolidayBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewGenDayHolidayBaseObject>("day-holiday", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// cmmKeyword, null by default, goes to the repository unchanged. There is no not-found
        /// check, so an empty list is returned rather than treated as an error.
        /// </summary>
        public async Task<List<GenDayHolidayObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<GenDayHolidayObject>("day-holiday", cmmKeyword);
        }

        public async Task<List<ViewGenDayHolidayObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewGenDayHolidayObject>("day-holiday", cmmKeyword);
        }

        public async Task<List<ViewGenDayHolidayBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewGenDayHolidayBaseObject>("day-holiday", cmmKeyword);
        }
    }
}
