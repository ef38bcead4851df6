/*
 * Read-only data access for unit records, handing every query to DataBaseRepository with the
 * resource key "unit". Reads come in three shapes: GenUnitObject, ViewGenUnitObject from the Full
 * calls and ViewGenUnitBaseObject from the Base calls. Single-record reads by id or code throw
 * ApiException with NotFound when nothing comes back, unless nullable is set to true. Set reads
 * skip the repository for an empty id list, and GetAll reads return the repository's list
 * unchanged.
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
    public class UnitService : IUnitService
    {
        private readonly ILogger<UnitService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// All four dependencies are required; a null logger, mapper or repository throws
        /// ArgumentNullException with that parameter's name.
        /// </summary>
        public UnitService(ILogger<UnitService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the options object itself is null-guarded by ?.; a null DataBase section also
            // falls to the throw and is reported as projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Creates

        #endregion Creates

        #region Read-Selects

        public async Task<GenUnitObject> GetById(int id, bool nullable = false)
        {
            // Non-positive ids never reach the repository; GetById(0) therefore throws NotFound,
            // while GetById(0, true) returns null.
            var objectServiced = id > 0 ? await _dataBaseRepository.GetById<GenUnitObject>("unit", id) : null;
            // Both a rejected id and an unmatched positive id land here, so callers cannot tell
            // them apart from the result.
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenUnitObject> GetFullById(int id, bool nullable = false)
        {
            var objectServiced = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenUnitObject>("unit", id) : null;
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenUnitBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same rule as GetById, returning the ViewGenUnitBaseObject shape from the base query.
            var objectServiced = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenUnitBaseObject>("unit", id) : null;
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<List<GenUnitObject>> GetSetByIds(List<int> ids)
        {
            // Count is read before any query, so ids must not be null; an empty list returns a
            // fresh empty list, and unmatched ids raise no NotFound.
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenUnitObject>("unit", ids) : new List<GenUnitObject>();
            return objectServiced;
        }

        public async Task<List<ViewGenUnitObject>> GetFullSetByIds(List<int> ids)
        {
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenUnitObject>("unit", ids) : new List<ViewGenUnitObject>();
            return objectServiced;
        }

        public async Task<List<ViewGenUnitBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenUnitBaseObject>("unit", ids) : new List<ViewGenUnitBaseObject>();
            return objectServiced;
        }

        public async Task<GenUnitObject> GetByCode(string code, bool nullable = false)
        {
            // No guard comes before this call: any code, null or empty included, goes to the
            // repository, and only a null result is checked.
            var objectServiced = await _dataBaseRepository.GetByCode<GenUnitObject>("unit", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenUnitObject> GetFullByCode(string code, bool nullable = false)
        {
            var objectServiced = await _dataBaseRepository.GetFullByCode<ViewGenUnitObject>("unit", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenUnitBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var objectServiced = await _dataBaseRepository.GetBaseByCode<ViewGenUnitBaseObject>("unit", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<List<GenUnitObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword goes to the repository exactly as given, null included; any
            // filtering it applies happens there.
            var objectServiced = await _dataBaseRepository.GetAll<GenUnitObject>("unit", cmmKeyword);
            return objectServiced;
        }

        public async Task<List<ViewGenUnitObject>> GetAllFull(string? cmmKeyword = null)
        {
            var objectServiced = await _dataBaseRepository.GetAllFull<ViewGenUnitObject>("unit", cmmKeyword);
            return objectServiced;
        }

        public async Task<List<ViewGenUnitBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var objectServiced = await _dataBaseRepository.GetAllBase<ViewGenUnitBaseObject>("unit", cmmKeyword);
            return objectServiced;
        }

        #endregion Read-Selects
    }
}
