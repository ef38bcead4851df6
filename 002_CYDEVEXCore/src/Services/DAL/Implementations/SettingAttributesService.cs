/*
 * Serves read-only lookups of setting attribute records by passing every query to the shared
 * DataBaseRepository under the fixed key "setting-attributes". Each lookup comes in three shapes,
 * chosen by the generic type handed to the repository: the plain GenSettingAttributesObject, a
 * Full view and a Base view. Single-record lookups by id or code turn a missing result into an
 * ApiException with NotFound unless the caller passes nullable as true. Set and list lookups
 * return lists and do no NotFound check of their own. The constructor validates every dependency,
 * so no lookup can run on a half-built service.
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
    /// CYDEVEX.Core - SettingAttributesService
    /// </summary>
    public class SettingAttributesService : ISettingAttributesService
    {
        #region Private Fields -------------------------

        private readonly ILogger<SettingAttributesService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// This is the data source for every lookup below; each call supplies the resource key and
        /// the result type it expects back.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion ---------------------

        #region Constructeur --------------------------

        /// <summary>
        /// Null dependencies are rejected here, so the methods below can use the fields without
        /// further checks.
        /// </summary>
        public SettingAttributesService(ILogger<SettingAttributesService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The ?. guards only the options wrapper. A null wrapper makes the whole chain null,
            // and so does a missing DataBase section; both end in ArgumentNullException naming
            // projectSettingsOptions. A null Value or CYDEVEXMicroservices throws
            // NullReferenceException on member access instead.
            var dataBase = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase;
            _cydevexDataBaseOptions = dataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion ---------------------

        #region GetById ----------------------------------

        public async Task<GenSettingAttributesObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or below skips the repository and counts as not found. For example,
            // GetById(0) throws NotFound and GetById(0, true) returns null, both without a query.
            GenSettingAttributesObject? gen = id > 0 ? await _dataBaseRepository.GetById<GenSettingAttributesObject>("setting-attributes", id) : null;
            // Passing nullable as true lets a caller test whether a record exists: a miss then
            // returns null instead of throwing.
            if (gen == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return gen;
        }

        public async Task<ViewGenSettingAttributesObject?> GetFullById(int id, bool nullable = false)
        {
            // This uses the same id guard and NotFound rule as GetById, but asks the repository
            // for the Full view shape.
            ViewGenSettingAttributesObject? view_gen = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenSettingAttributesObject>("setting-attributes", id) : null;
            if (view_gen == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_gen;
        }

        public async Task<ViewGenSettingAttributesBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // This returns the Base view under the same guard, so an id of -3 yields null or
            // NotFound without touching the database.
            ViewGenSettingAttributesBaseObject? view_gen_base = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenSettingAttributesBaseObject>("setting-attributes", id) : null;
            if (view_gen_base == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_gen_base;
        }

        public async Task<List<GenSettingAttributesObject>> GetSetByIds(List<int> ids)
        {
            // The ids list must not be null, because Count is read first. An empty list returns a
            // fresh empty list with no repository call, and the result is not checked against how
            // many ids were asked for.
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenSettingAttributesObject>("setting-attributes", ids) : new List<GenSettingAttributesObject>();
        }

        public async Task<List<ViewGenSettingAttributesObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenSettingAttributesObject>("setting-attributes", ids) : new List<ViewGenSettingAttributesObject>();
        }

        public async Task<List<ViewGenSettingAttributesBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenSettingAttributesBaseObject>("setting-attributes", ids) : new List<ViewGenSettingAttributesBaseObject>();
        }

        #endregion ---------------------

        #region GetByCode ----------------------------------

        public async Task<GenSettingAttributesObject?> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code goes to the repository with no guard, so null or
            // empty codes still reach it. Only a null result from the repository triggers
            // NotFound.
            var gen = await _dataBaseRepository.GetByCode<GenSettingAttributesObject>("setting-attributes", code);
            if (gen == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return gen;
        }

        public async Task<ViewGenSettingAttributesObject?> GetFullByCode(string code, bool nullable = false)
        {
            var view_gen = await _dataBaseRepository.GetFullByCode<ViewGenSettingAttributesObject>("setting-attributes", code);
            if (view_gen == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_gen;
        }

        public async Task<ViewGenSettingAttributesBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            var view_gen_base = await _dataBaseRepository.GetBaseByCode<ViewGenSettingAttributesBaseObject>("setting-attributes", code);
            if (view_gen_base == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return view_gen_base;
        }

        #endregion ---------------------

        #region GetAll -------------------------

        public async Task<List<GenSettingAttributesObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is forwarded unchanged, so any filtering it causes
            // happens in the repository. An empty result comes back as is rather than as NotFound.
            var list = await _dataBaseRepository.GetAll<GenSettingAttributesObject>("setting-attributes", cmmKeyword);
            return list;
        }

        public async Task<List<ViewGenSettingAttributesObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The Full and Base list variants work like GetAll and differ only in the view type
            // they request.
            var list = await _dataBaseRepository.GetAllFull<ViewGenSettingAttributesObject>("setting-attributes", cmmKeyword);
            return list;
        }

        public async Task<List<ViewGenSettingAttributesBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllBase<ViewGenSettingAttributesBaseObject>("setting-attributes", cmmKeyword);
            return list;
        }

        #endregion ---------------------
    }
}
