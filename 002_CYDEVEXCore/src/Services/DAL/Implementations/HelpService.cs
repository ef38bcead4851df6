/*
 * Provides read-only lookups of help entries by handing each request to DataBaseRepository with
 * the fixed key "help". Callers choose between GuiHelpObject, a "Full" view type and a "Base" view
 * type, each fetched by id, by code, by a list of ids or as a whole list filtered by an optional
 * keyword. Lookups of one item raise ApiException with NotFound when nothing comes back, unless
 * nullable is true, in which case null is returned. List lookups hand back whatever the repository
 * returns, or an empty list for an empty id list.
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
    /// HelpService implementation Interface.
    /// </summary>
    public class HelpService : IHelpService
    {
        #region Private attributes

        private readonly ILogger<HelpService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Database settings section pulled from ProjectSettings; the constructor refuses to finish
        /// without it, so it is set for the service's whole lifetime.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion
        #region Constructors
        /// <summary>
        /// HelpService implementation Interface.
        /// </summary>
        public HelpService(ILogger<HelpService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null checks run in parameter order, so the exception names the first missing
            // dependency.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options object, a null CYDEVEXMicroservices section or a null DataBase section
            // all end in the same ArgumentNullException.
            if (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase is not DataBase cydevexDataBaseOptions)
            {
                throw new ArgumentNullException(nameof(projectSettingsOptions));
            }
            // Reached only when the pattern matched, so the stored section is never null.
            this._cydevexDataBaseOptions = cydevexDataBaseOptions;
        }
        #endregion

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<GuiHelpObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the repository and are treated like a missing record: with
            // id -1 and nullable false the method throws NotFound, and with nullable true it
            // returns null.
            var item = id > 0 ? await this._dataBaseRepository.GetById<GuiHelpObject>("help", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            // May be null when nullable is true, even though the return type does not say so.
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewGuiHelpObject> GetFullById(int id, bool nullable = false)
        {
            // Same guard and not-found handling as GetById, fetching the Full view of the help
            // entry.
            var item = id > 0 ? await this._dataBaseRepository.GetFullById<ViewGuiHelpObject>("help", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewGuiHelpBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-view variant; ids at or below zero again yield null or NotFound.
            var item = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewGuiHelpBaseObject>("help", id) : null;
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<GuiHelpObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a fresh empty list with no repository call. A null list
            // throws NullReferenceException at ids.Count. Unmatched ids are left to the repository
            // and are not checked here.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<GuiHelpObject>("help", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewGuiHelpObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-view version of the set lookup with the same empty-list shortcut.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewGuiHelpObject>("help", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewGuiHelpBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-view version of the set lookup with the same empty-list shortcut.
            var setItem = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewGuiHelpBaseObject>("help", ids) : [];
            return setItem;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<GuiHelpObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated before the query, so a null or empty code still reaches
            // the repository; a null result then follows the nullable rule.
            var item = await this._dataBaseRepository.GetByCode<GuiHelpObject>("help", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewGuiHelpObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-view lookup by code, sharing GetByCode's handling of a missing record.
            var item = await this._dataBaseRepository.GetFullByCode<ViewGuiHelpObject>("help", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The object.</returns>
        /// <inheritdoc />
        public async Task<ViewGuiHelpBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-view lookup by code, sharing GetByCode's handling of a missing record.
            var item = await this._dataBaseRepository.GetBaseByCode<ViewGuiHelpBaseObject>("help", code);
            if (item == null && !nullable)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return item;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<GuiHelpObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is forwarded as given, null included; how it narrows the list is up to
            // the repository, and an empty list is returned without error.
            var items = await this._dataBaseRepository.GetAll<GuiHelpObject>("help", cmmKeyword);
            return items;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewGuiHelpObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full-view listing with the same keyword pass-through.
            var items = await this._dataBaseRepository.GetAllFull<ViewGuiHelpObject>("help", cmmKeyword);
            return items;
        }

        /// <returns>The all object.</returns>
        /// <inheritdoc />
        public async Task<List<ViewGuiHelpBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base-view listing with the same keyword pass-through.
            var items = await this._dataBaseRepository.GetAllBase<ViewGuiHelpBaseObject>("help", cmmKeyword);
            return items;
        }
    }
}
