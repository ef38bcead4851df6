/*
 * Answers read-only queries for setting projection records by forwarding each one to the shared
 * DataBaseRepository under the key "setting-projection". Each query can return one of three
 * shapes, picked by the generic type argument: CntSettingProjectionObject, its Full view, or its
 * Base view. Lookups of one record by id or by code raise ApiException with NotFound when nothing
 * comes back, unless nullable is true, in which case they return null. Lookups by a set of ids,
 * and the GetAll family, pass the repository's list straight back. All state is set once in the
 * constructor and only read afterwards.
 */
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Transverse.Exceptions;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// CYDEVEX.Core - SettingProjectionService
    /// </summary>
    public class SettingProjectionService : ISettingProjectionService
    {
        #region Private Fields -------------------------

        private readonly ILogger<SettingProjectionService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every query in this class goes through this repository and differs only in the key and
        /// type argument it passes.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion ---------------------

        #region Constructeur --------------------------

        /// <summary>
        /// Any null dependency makes construction fail at once rather than at the first query.
        /// </summary>
        public SettingProjectionService(ILogger<SettingProjectionService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            
            // The DataBase section of the project settings is required. When it is absent, or the
            // options object itself is null, ArgumentNullException reports projectSettingsOptions.
            var dataBase = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase;
            _cydevexDataBaseOptions = dataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion ---------------------

        #region GetById ----------------------------------

        public async Task<CntSettingProjectionObject?> GetById(int id, bool nullable = false)
        {
            // The repository is only queried for positive ids. Any other id behaves as a miss, so
            // -1 leads straight to the nullable check below.
            CntSettingProjectionObject? cnt = id > 0 ? await _dataBaseRepository.GetById<CntSettingProjectionObject>("setting-projection", id) : null;
            // With nullable false, which is the default, a miss becomes NotFound. With nullable
            // true, the caller receives null and must handle it.
            if (cnt == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return cnt;
        }

        public async Task<ViewCntSettingProjectionObject?> GetFullById(int id, bool nullable = false)
        {
            // This is the Full view counterpart of GetById, with identical handling of
            // non-positive ids and of misses.
            ViewCntSettingProjectionObject? view_cnt = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntSettingProjectionObject>("setting-projection", id) : null;
            if (view_cnt == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_cnt;
        }

        public async Task<ViewCntSettingProjectionBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // This is the Base view counterpart. For example, GetBaseById(5, true) returns null if
            // the repository finds nothing for id 5.
            ViewCntSettingProjectionBaseObject? view_cnt_base = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntSettingProjectionBaseObject>("setting-projection", id) : null;
            if (view_cnt_base == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_cnt_base;
        }

        public async Task<List<CntSettingProjectionObject>> GetSetByIds(List<int> ids)
        {
            // An empty ids list short-circuits to a new empty list and skips the repository. A
            // null list throws, because Count is read before anything else.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntSettingProjectionObject>("setting-projection", ids) : new List<CntSettingProjectionObject>();
        }

        public async Task<List<ViewCntSettingProjectionObject>> GetFullSetByIds(List<int> ids)
        {
            // The Full and Base set lookups share this empty-list shortcut.
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntSettingProjectionObject>("setting-projection", ids) : new List<ViewCntSettingProjectionObject>();
        }

        public async Task<List<ViewCntSettingProjectionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntSettingProjectionBaseObject>("setting-projection", ids) : new List<ViewCntSettingProjectionBaseObject>();
        }

        #endregion ---------------------

        #region GetByCode ----------------------------------

        public async Task<CntSettingProjectionObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated before the call, so empty or null codes are left for the
            // repository to handle. A null result still becomes NotFound unless nullable is true.
            var cnt = await _dataBaseRepository.GetByCode<CntSettingProjectionObject>("setting-projection", code);
            if (cnt == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return cnt;
        }

        public async Task<ViewCntSettingProjectionObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The Full and Base code lookups repeat the same miss handling with their own view
            // types.
            var view_cnt = await _dataBaseRepository.GetFullByCode<ViewCntSettingProjectionObject>("setting-projection", code);
            if (view_cnt == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_cnt;
        }

        public async Task<ViewCntSettingProjectionBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            var view_cnt_base = await _dataBaseRepository.GetBaseByCode<ViewCntSettingProjectionBaseObject>("setting-projection", code);
            if (view_cnt_base == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_cnt_base;
        }

        #endregion ---------------------

        #region GetAll -------------------------

        public async Task<List<CntSettingProjectionObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is optional and goes to the repository as given. No NotFound is raised
            // for an empty list.
            var list = await _dataBaseRepository.GetAll<CntSettingProjectionObject>("setting-projection", cmmKeyword);
            return list;
        }

        public async Task<List<ViewCntSettingProjectionObject>> GetAllFull(string? cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllFull<ViewCntSettingProjectionObject>("setting-projection", cmmKeyword);
            return list;
        }

        public async Task<List<ViewCntSettingProjectionBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllBase<ViewCntSettingProjectionBaseObject>("setting-projection", cmmKeyword);
            return list;
        }

        #endregion ---------------------
    }
}
