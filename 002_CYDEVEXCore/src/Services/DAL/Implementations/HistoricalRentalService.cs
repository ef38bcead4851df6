/*
 * Answers read-only queries for historical-rental records by forwarding each one to
 * DataBaseRepository under the fixed key "historical-rental". Every query exists in three result
 * shapes: AlqHistoricalRentalObject, a "Full" view type and a "Base" view type. These are reached
 * by id, by code, by a list of ids, or as a complete list narrowed by an optional keyword.
 * Single-record queries convert an absent record into ApiException with NotFound, or into null
 * when the caller passes nullable true. The id-based queries skip the repository entirely for
 * non-positive ids or empty id lists.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// HistoricalRentalService implementation Interface.
    /// </summary>
    public class HistoricalRentalService : IHistoricalRentalService
    {
        #region Private attributes

        private readonly ILogger<HistoricalRentalService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Holds the DataBase section from ProjectSettings; it is assigned only after the pattern
        /// check succeeds, so it is never null afterwards.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion
        #region Constructors
        /// <summary>
        /// HistoricalRentalService implementation Interface.
        /// </summary>
        public HistoricalRentalService(ILogger<HistoricalRentalService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Dependencies are validated one by one in parameter order, and the first null one
            // aborts construction with an exception that names it.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options object makes the whole expression null, and a null DataBase section
            // fails the type pattern; either way an ArgumentNullException naming
            // projectSettingsOptions is thrown.
            if (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase is not DataBase cydevexDataBaseOptions)
            {
                throw new ArgumentNullException(nameof(projectSettingsOptions));
            }
            this._cydevexDataBaseOptions = cydevexDataBaseOptions;
        }
        #endregion

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<AlqHistoricalRentalObject> GetById(int id, bool nullable = false)
        {
            // For id 0 or a negative id the repository is not queried and item stays null.
            // GetById(0, false) therefore throws NotFound, and GetById(0, true) returns null.
            var item = id > 0 ? await this._dataBaseRepository.GetById<AlqHistoricalRentalObject>("historical-rental", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            // Callers that pass nullable true must be ready for a null result despite the
            // non-nullable return type.
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewAlqHistoricalRentalObject> GetFullById(int id, bool nullable = false)
        {
            // Full-view lookup by id, with the same non-positive-id guard and not-found rule as
            // GetById.
            var item = id > 0 ? await this._dataBaseRepository.GetFullById<ViewAlqHistoricalRentalObject>("historical-rental", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewAlqHistoricalRentalBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-view lookup by id, with the same guard and not-found rule.
            var item = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewAlqHistoricalRentalBaseObject>("historical-rental", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<AlqHistoricalRentalObject>> GetSetByIds(List<int> ids)
        {
            // The Count check means an empty list returns a new empty list without a repository
            // call, while [5, 9] is passed on in one call. A null list throws
            // NullReferenceException before any query. Missing records are not flagged here.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<AlqHistoricalRentalObject>("historical-rental", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewAlqHistoricalRentalObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-view set lookup; an empty id list again returns an empty list directly.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewAlqHistoricalRentalObject>("historical-rental", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewAlqHistoricalRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-view set lookup; an empty id list again returns an empty list directly.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewAlqHistoricalRentalBaseObject>("historical-rental", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<AlqHistoricalRentalObject> GetByCode(string code, bool nullable = false)
        {
            // No guard on the code itself, so even a null or empty code is sent to the repository;
            // only a null result triggers NotFound when nullable is false.
            var item = await this._dataBaseRepository.GetByCode<AlqHistoricalRentalObject>("historical-rental", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewAlqHistoricalRentalObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-view lookup by code, following GetByCode's not-found rule.
            var item = await this._dataBaseRepository.GetFullByCode<ViewAlqHistoricalRentalObject>("historical-rental", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewAlqHistoricalRentalBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-view lookup by code, following GetByCode's not-found rule.
            var item = await this._dataBaseRepository.GetBaseByCode<ViewAlqHistoricalRentalBaseObject>("historical-rental", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<AlqHistoricalRentalObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword is handed to the repository unchanged, null included, and the
            // resulting list, even if empty, is returned without any not-found check.
            var items = await this._dataBaseRepository.GetAll<AlqHistoricalRentalObject>("historical-rental", cmmKeyword);
            return items;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewAlqHistoricalRentalObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full-view listing; keyword handling matches GetAll.
            var items = await this._dataBaseRepository.GetAllFull<ViewAlqHistoricalRentalObject>("historical-rental", cmmKeyword);
            return items;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewAlqHistoricalRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base-view listing; keyword handling matches GetAll.
            var items = await this._dataBaseRepository.GetAllBase<ViewAlqHistoricalRentalBaseObject>("historical-rental", cmmKeyword);
            return items;
        }
    }
}
