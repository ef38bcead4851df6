/*
 * Reads support-activity records through DataBaseRepository and returns CatSupportActivityObject,
 * ViewCatSupportActivityObject from the Full calls, or ViewCatSupportActivityBaseObject from the
 * Base calls. Every method hands the repository the constant key "support-activity" with its
 * argument, so lookup, joining and filtering happen there. Lookups by id or code throw
 * ApiException with NotFound when nothing comes back, unless nullable is true. Lookups by id list
 * and listings with an optional keyword return collections and never throw NotFound. No state is
 * shared between calls beyond the dependencies injected at construction.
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
    public class SupportActivityService : ISupportActivityService
    {
        #region Constructor

        private readonly ILogger<SupportActivityService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Rejects any missing dependency with ArgumentNullException. The DataBase settings section
        /// is read once here, and a null section fails the same way as a null options object.
        /// </summary>
        public SupportActivityService(ILogger<SupportActivityService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById
        public async Task<CatSupportActivityObject> GetById(int id, bool nullable = false)
        {
            // A positive id is required before the repository is queried; zero or negative ids
            // give null. So GetById(0) throws NotFound, and GetById(0, nullable: true) returns
            // null.
            var supportActivity = (id > 0) ? await _dataBaseRepository.GetById<CatSupportActivityObject>("support-activity", id) : null;

            // The exception carries only the NotFound status code, with no id, so callers that
            // need the id in an error must add it themselves.
            if (supportActivity is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return supportActivity;
        }

        public async Task<ViewCatSupportActivityObject> GetFullById(int id, bool nullable = false)
        {
            // Applies the same id check and not-found rule, but reads through GetFullById into the
            // view type.
            var supportActivity = (id > 0) ? await _dataBaseRepository.GetFullById<ViewCatSupportActivityObject>("support-activity", id) : null;

            if (supportActivity is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return supportActivity;
        }

        public async Task<ViewCatSupportActivityBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Applies the same id check and not-found rule, but reads through GetBaseById into the
            // base view type.
            var supportActivity = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewCatSupportActivityBaseObject>("support-activity", id) : null;

            if (supportActivity is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return supportActivity;
        }
        #endregion
        #region GetSetByIds
        public async Task<List<CatSupportActivityObject>> GetSetByIds(List<int> ids)
        {
            // An empty ids list short-circuits to a new empty list and makes no repository call. A
            // null list throws NullReferenceException at ids.Count. The result is not checked
            // against the requested ids.
            return (ids.Count > 0) ? await _dataBaseRepository.GetSetByIds<CatSupportActivityObject>("support-activity", ids) : new List<CatSupportActivityObject>();
        }

        public async Task<List<ViewCatSupportActivityObject>> GetFullSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetFullSetByIds<ViewCatSupportActivityObject>("support-activity", ids) : new List<ViewCatSupportActivityObject>();
        }

        public async Task<List<ViewCatSupportActivityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetBaseSetByIds<ViewCatSupportActivityBaseObject>("support-activity", ids) : new List<ViewCatSupportActivityBaseObject>();
        }
        #endregion
        #region GetByCode
        public async Task<CatSupportActivityObject> GetByCode(string code, bool nullable = false)
        {
            // The code is passed on with no check for null or empty, so the repository's answer
            // alone decides whether NotFound is thrown.
            var supportActivity = await _dataBaseRepository.GetByCode<CatSupportActivityObject>("support-activity", code);

            if (supportActivity is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return supportActivity;
        }

        public async Task<ViewCatSupportActivityObject> GetFullByCode(string code, bool nullable = false)
        {
            var supportActivity = await _dataBaseRepository.GetFullByCode<ViewCatSupportActivityObject>("support-activity", code);

            if (supportActivity is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return supportActivity;
        }

        public async Task<ViewCatSupportActivityBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var supportActivity = await _dataBaseRepository.GetBaseByCode<ViewCatSupportActivityBaseObject>("support-activity", code);

            if (supportActivity is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return supportActivity;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// Forwards cmmKeyword as given, with null by default, and returns the repository's list
        /// directly; an empty list raises no error.
        /// </summary>
        public async Task<List<CatSupportActivityObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<CatSupportActivityObject>("support-activity", cmmKeyword);
        }

        public async Task<List<ViewCatSupportActivityObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewCatSupportActivityObject>("support-activity", cmmKeyword);
        }

        /// <summary>
        /// Same pass-through as GetAll, but typed to the base view shape through GetAllBase.
        /// </summary>
        public async Task<List<ViewCatSupportActivityBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewCatSupportActivityBaseObject>("support-activity", cmmKeyword);
        }
        #endregion
        #endregion
    }
}
