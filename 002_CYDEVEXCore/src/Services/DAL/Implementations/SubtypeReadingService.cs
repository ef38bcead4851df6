/*
 * Reads subtype-reading records through DataBaseRepository and offers each lookup in three result
 * shapes: DocSubtypeReadingObject, ViewDocSubtypeReadingObject from the repository's Full calls,
 * and ViewDocSubtypeReadingBaseObject from its Base calls. Each method forwards to the repository
 * method of the same name and always passes the key "subtype-reading", so that string ties every
 * call to the same stored records. The single-record lookups share one rule: a missing result
 * throws ApiException with NotFound unless the caller passes nullable as true. The class keeps no
 * state beyond its injected dependencies, so calls need no particular order.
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
using CYDEVEX.Transverse.Utility;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class SubtypeReadingService : ISubtypeReadingService
    {
        #region Constructor

        private readonly ILogger<SubtypeReadingService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Throws ArgumentNullException as soon as any dependency is missing. A null options object
        /// and a null DataBase section both fail here, and both report projectSettingsOptions as
        /// the parameter name.
        /// </summary>
        public SubtypeReadingService(ILogger<SubtypeReadingService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById
        public async Task<DocSubtypeReadingObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or below skips the repository and counts as not found. For example,
            // GetById(0) throws NotFound, while GetById(0, true) returns null without querying
            // anything.
            var subtypeReading = (id > 0) ? await _dataBaseRepository.GetById<DocSubtypeReadingObject>("subtype-reading", id) : null;

            // With nullable set to true, callers can test whether a record exists and get null
            // back instead of catching an exception.
            if (subtypeReading is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return subtypeReading;
        }

        public async Task<ViewDocSubtypeReadingObject> GetFullById(int id, bool nullable = false)
        {
            // Uses the same id guard and not-found rule as GetById, but the repository's
            // GetFullById fills the view type.
            var subtypeReading = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocSubtypeReadingObject>("subtype-reading", id) : null;

            if (subtypeReading is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return subtypeReading;
        }

        public async Task<ViewDocSubtypeReadingBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var subtypeReading = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocSubtypeReadingBaseObject>("subtype-reading", id) : null;

            if (subtypeReading is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return subtypeReading;
        }
        #endregion
        #region GetSetByIds
        public async Task<List<DocSubtypeReadingObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a new empty list without calling the repository, and a null
            // list fails at ids.Count with NullReferenceException. Set lookups never raise
            // NotFound, so the caller must compare counts if every id has to be present.
            return (ids.Count > 0) ? await _dataBaseRepository.GetSetByIds<DocSubtypeReadingObject>("subtype-reading", ids) : new List<DocSubtypeReadingObject>();
        }

        public async Task<List<ViewDocSubtypeReadingObject>> GetFullSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetFullSetByIds<ViewDocSubtypeReadingObject>("subtype-reading", ids) : new List<ViewDocSubtypeReadingObject>();
        }

        public async Task<List<ViewDocSubtypeReadingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetBaseSetByIds<ViewDocSubtypeReadingBaseObject>("subtype-reading", ids) : new List<ViewDocSubtypeReadingBaseObject>();
        }
        #endregion
        #region GetByCode
        public async Task<DocSubtypeReadingObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the call, so null or empty codes reach the repository
            // unchanged, and only a null result triggers NotFound.
            var subtypeReading = await _dataBaseRepository.GetByCode<DocSubtypeReadingObject>("subtype-reading", code);

            if (subtypeReading is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return subtypeReading;
        }

        public async Task<ViewDocSubtypeReadingObject> GetFullByCode(string code, bool nullable = false)
        {
            var subtypeReading = await _dataBaseRepository.GetFullByCode<ViewDocSubtypeReadingObject>("subtype-reading", code);

            if (subtypeReading is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return subtypeReading;
        }

        public async Task<ViewDocSubtypeReadingBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var subtypeReading = await _dataBaseRepository.GetBaseByCode<ViewDocSubtypeReadingBaseObject>("subtype-reading", code);

            if (subtypeReading is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return subtypeReading;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// cmmKeyword is forwarded as given, and the default null is forwarded as null, so any
        /// filtering happens in the repository. An empty result is returned as is, with no
        /// not-found check.
        /// </summary>
        public async Task<List<DocSubtypeReadingObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<DocSubtypeReadingObject>("subtype-reading", cmmKeyword);
        }

        public async Task<List<ViewDocSubtypeReadingObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewDocSubtypeReadingObject>("subtype-reading", cmmKeyword);
        }

        public async Task<List<ViewDocSubtypeReadingBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDocSubtypeReadingBaseObject>("subtype-reading", cmmKeyword);
        }
        #endregion
        #endregion
    }
}
