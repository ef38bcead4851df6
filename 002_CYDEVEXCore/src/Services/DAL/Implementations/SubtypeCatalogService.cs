/*
 * Answers read-only queries for subtype catalog records that the repository keeps under the key
 * "subtype-catalog", returning either CatSubtypeCatalogObject or one of the two view shapes, full
 * and base. Each method is a thin forward: it passes its id, id list, code or keyword to the
 * matching generic DataBaseRepository method with that key and hands the result back without
 * mapping. For one-record queries a null result becomes ApiException NotFound, unless nullable is
 * true, in which case the caller gets null. Queries returning lists never raise NotFound
 * themselves. The class keeps no mutable state; everything is set once when it is built.
 */
namespace CYDEVEX.Core.Services.DAL.Implementations
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using AutoMapper;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Transverse.Exceptions;
    using CYDEVEX.Core.Repository;
    using CYDEVEX.Core.Utility.SettingsFiles;
    using CYDEVEX.Transverse.Models.Objects;
    using Microsoft.Extensions.Options;
    using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

    public class SubtypeCatalogService : ISubtypeCatalogService
    {
        #region Fields

        private readonly ILogger<SubtypeCatalogService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every lookup goes through this repository with the fixed key "subtype-catalog"; the key
        /// is written out in each method rather than shared.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region Constructor

        /// <summary>
        /// A null logger, mapper or repository fails at construction, so a built instance always
        /// holds all of them.
        /// </summary>
        public SubtypeCatalogService(ILogger<SubtypeCatalogService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the options wrapper is checked for null; a missing CYDEVEXMicroservices section
            // throws while Value is being read, not ArgumentNullException.
            this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions)); ;
        }

        #endregion
        #region Get

        /// <summary>
        /// A non-positive id never reaches the repository: with id -1, item is null, so the call
        /// throws NotFound, or returns null when nullable is true.
        /// </summary>
        public async Task<CatSubtypeCatalogObject> GetById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetById<CatSubtypeCatalogObject>("subtype-catalog", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewCatSubtypeCatalogObject> GetFullById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetFullById<ViewCatSubtypeCatalogObject>("subtype-catalog", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// Base-view counterpart of GetById, keeping the same id guard and null rule.
        /// </summary>
        public async Task<ViewCatSubtypeCatalogBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewCatSubtypeCatalogBaseObject>("subtype-catalog", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// For an empty ids list the result is a new empty list and the repository is not called; a
        /// null list fails on Count before any lookup.
        /// </summary>
        public async Task<List<CatSubtypeCatalogObject>> GetSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<CatSubtypeCatalogObject>("subtype-catalog", ids) : new List<CatSubtypeCatalogObject>();
            return item;
        }

        public async Task<List<ViewCatSubtypeCatalogObject>> GetFullSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewCatSubtypeCatalogObject>("subtype-catalog", ids) : new List<ViewCatSubtypeCatalogObject>();
            return item;
        }

        /// <summary>
        /// Same empty-list shortcut as GetSetByIds, with the base view as element type.
        /// </summary>
        public async Task<List<ViewCatSubtypeCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewCatSubtypeCatalogBaseObject>("subtype-catalog", ids) : new List<ViewCatSubtypeCatalogBaseObject>();
            return item;
        }

        /// <summary>
        /// No check is made on code before the repository call, so what a null or empty code finds
        /// is up to the repository; a null answer gives NotFound unless nullable is true.
        /// </summary>
        public async Task<CatSubtypeCatalogObject> GetByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetByCode<CatSubtypeCatalogObject>("subtype-catalog", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewCatSubtypeCatalogObject> GetFullByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetFullByCode<ViewCatSubtypeCatalogObject>("subtype-catalog", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewCatSubtypeCatalogBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetBaseByCode<ViewCatSubtypeCatalogBaseObject>("subtype-catalog", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// The keyword, null by default, goes to the repository unchanged, and whatever list it
        /// returns comes back as is.
        /// </summary>
        public async Task<List<CatSubtypeCatalogObject>> GetAll(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAll<CatSubtypeCatalogObject>("subtype-catalog", cmmKeyword);
            return item;
        }

        public async Task<List<ViewCatSubtypeCatalogObject>> GetAllFull(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAllFull<ViewCatSubtypeCatalogObject>("subtype-catalog", cmmKeyword);
            return item;
        }

        /// <summary>
        /// Base-view variant of GetAll; it too raises no NotFound.
        /// </summary>
        public async Task<List<ViewCatSubtypeCatalogBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAllBase<ViewCatSubtypeCatalogBaseObject>("subtype-catalog", cmmKeyword);
            return item;
        }

        #endregion
    }
}
