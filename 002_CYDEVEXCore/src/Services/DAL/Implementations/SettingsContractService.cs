/*
 * Provides read-only access to settings contract records by delegating to the shared
 * DataBaseRepository with the key "settings-contract". Lookups return CntSettingsContractObject, a
 * Full view or a Base view, according to the generic type requested. Single lookups by id throw
 * ApiException with NotFound on a miss unless nullable is true. Lookups by id set and by keyword
 * return the repository's list without that check.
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
    /// CYDEVEX.Core - SettingsContractService
    /// </summary>
    public class SettingsContractService : ISettingsContractService
    {
        #region Private Fields -------------------------

        private readonly ILogger<SettingsContractService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// All queries below are served by this repository, keyed by "settings-contract".
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion ---------------------

        #region Constructeur --------------------------

        /// <summary>
        /// The constructor fails fast on null logger, mapper or repository, and on a missing
        /// DataBase settings section.
        /// </summary>
        public SettingsContractService(ILogger<SettingsContractService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            
            // A null options object or a null DataBase section raises ArgumentNullException naming
            // projectSettingsOptions.
            var dataBase = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase;
            _cydevexDataBaseOptions = dataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion ---------------------

        #region GetById ----------------------------------

        public async Task<CntSettingsContractObject?> GetById(int id, bool nullable = false)
        {
            // Non-positive ids never reach the repository and are treated as not found. For
            // example, GetById(0) throws NotFound, while GetById(0, true) returns null.
            CntSettingsContractObject? cnt = id > 0 ? await _dataBaseRepository.GetById<CntSettingsContractObject>("settings-contract", id) : null;
            // The nullable flag decides whether a miss throws or returns null. The default, false,
            // throws.
            if (cnt == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return cnt;
        }

        public async Task<ViewCntSettingsContractObject?> GetFullById(int id, bool nullable = false)
        {
            // The Full view is fetched under the same positive-id guard and miss rule.
            ViewCntSettingsContractObject? view_cnt = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntSettingsContractObject>("settings-contract", id) : null;
            if (view_cnt == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_cnt;
        }

        public async Task<ViewCntSettingsContractBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The Base view is fetched under the same positive-id guard and miss rule.
            ViewCntSettingsContractBaseObject? view_cnt_base = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntSettingsContractBaseObject>("settings-contract", id) : null;
            if (view_cnt_base == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_cnt_base;
        }

        public async Task<List<CntSettingsContractObject>> GetSetByIds(List<int> ids)
        {
            // A non-null list is required. An empty one returns a new empty list without a query,
            // and the number of records returned is not compared with the number of ids.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntSettingsContractObject>("settings-contract", ids) : new List<CntSettingsContractObject>();
        }

        public async Task<List<ViewCntSettingsContractObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntSettingsContractObject>("settings-contract", ids) : new List<ViewCntSettingsContractObject>();
        }

        public async Task<List<ViewCntSettingsContractBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntSettingsContractBaseObject>("settings-contract", ids) : new List<ViewCntSettingsContractBaseObject>();
        }

        #endregion ---------------------

        #region GetAll -------------------------

        public async Task<List<CntSettingsContractObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is optional and forwarded untouched. The Full and Base variants below
            // differ only in the view type requested, and none of them raises NotFound.
            var list = await _dataBaseRepository.GetAll<CntSettingsContractObject>("settings-contract", cmmKeyword);
            return list;
        }

        public async Task<List<ViewCntSettingsContractObject>> GetAllFull(string? cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllFull<ViewCntSettingsContractObject>("settings-contract", cmmKeyword);
            return list;
        }

        public async Task<List<ViewCntSettingsContractBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllBase<ViewCntSettingsContractBaseObject>("settings-contract", cmmKeyword);
            return list;
        }

        #endregion ---------------------
    }
}
