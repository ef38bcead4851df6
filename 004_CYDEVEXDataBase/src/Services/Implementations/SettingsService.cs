using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Linq.Expressions;


namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Implementation of SettingsService with full CRUD capabilities for Settings entity
    /// </summary>
    public class SettingsService : BaseRepository<GenSettings, ViewGenSettings, ViewGenSettingsBase, CYDEVEXContext>
    {
        // Field declarations
        private readonly ILogger<SettingsService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsService"/> class.
        /// </summary>
        /// <param name="logger">Logger instance for this class</param>
        /// <param name="context">Database context</param>
        /// <param name="global">Global utilities and configuration</param>
        /// <param name="mapper">AutoMapper instance for object mapping</param>
        /// <exception cref="ArgumentNullException">Thrown when any required parameter is null</exception>
        public SettingsService(
            ILogger<SettingsService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run, so a null there reaches the base first.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region base querying methods

        /// <summary>
        /// GetById Method to get Settings object by Id
        /// </summary>
        /// <param name="id">Id itself (unique identifier)</param>
        /// <returns>The Settings object</returns>
        /// <exception cref="ApiException">Throws ApiException if Settings not found in DataBase</exception>
        public async Task<GenSettingsObject> GetById(int id)
        {
            // Each lookup is restricted to the current tenant (Eid) and to active rows. A setting
            // that exists but is inactive, or belongs to another tenant, is reported as Not Found.
            var result = await this.GetFilteredAsync(x =>
                x.Id == id &&
                x.Eid == this._global.Eid &&
                x.Active);

            // Only the first match is returned. The filter is on Id, so more than one row is not
            // expected.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// GetById Method to get Settings object by Id
        /// </summary>
        /// <param name="id">Id itself (unique identifier)</param>
        /// <returns>The Settings object with complete information</returns>
        /// <exception cref="ApiException">Throws ApiException if Settings not found in DataBase</exception>
        public async Task<ViewGenSettingsObject> GetFullById(int id)
        {
            // Same tenant and active filter as GetById, but read from the full view.
            var result = await this.GetViewFilteredAsync(x =>
                x.Id == id &&
                x.Eid == this._global.Eid &&
                x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// GetById Method to get Settings object by Id
        /// </summary>
        /// <param name="id">Id itself (unique identifier)</param>
        /// <returns>The Settings object with basic information</returns>
        /// <exception cref="ApiException">Throws ApiException if Settings not found in DataBase</exception>
        public async Task<ViewGenSettingsBaseObject> GetBaseById(int id)
        {
            // Same tenant and active filter as GetById, but read from the base view.
            var result = await this.GetViewBaseFilteredAsync(x =>
                x.Id == id &&
                x.Eid == this._global.Eid &&
                x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets a set of Settings by their identifiers
        /// </summary>
        /// <param name="ids">List of Setting identifiers to retrieve</param>
        /// <returns>A list of Settings objects matching the provided identifiers</returns>
        public Task<List<GenSettingsObject>> GetSetByIds(List<int> ids)
        {
            var settingsDbSet = _context.Set<GenSettings>();
            var idsList = ids;

            // Use join to efficiently query only the specific Settings requested
            var resultEntity = settingsDbSet.Join(
                    idsList,
                    settings => settings.Id,
                    idsObject => idsObject,
                    (settings, idsObject) => new { settings, idsObject })
                .Where(h => h.settings.Eid == this._global.Eid && h.settings.Active)
                .Select(h => h.settings);

            // The query is only built lazily above and runs synchronously here while the mapper
            // enumerates it. The method is therefore not truly asynchronous; Task.FromResult just
            // wraps the finished list.
            return Task.FromResult(_mapper.Map<List<GenSettingsObject>>(resultEntity));
        }

        /// <summary>
        /// Gets a set of Settings with complete information by their identifiers
        /// </summary>
        /// <param name="ids">List of Setting identifiers to retrieve</param>
        /// <returns>A list of Settings objects with complete information</returns>
        public Task<List<ViewGenSettingsObject>> GetFullSetByIds(List<int> ids)
        {
            var settingsDbSet = _context.Set<ViewGenSettings>();
            var idsList = ids;

            // Use join to efficiently query only the specific Settings requested
            var resultEntity = settingsDbSet.Join(
                    idsList,
                    settings => settings.Id,
                    idsObject => idsObject,
                    (settings, idsObject) => new { settings, idsObject })
                .Where(h => h.settings.Eid == this._global.Eid && h.settings.Active)
                .Select(h => h.settings);

            return Task.FromResult(_mapper.Map<List<ViewGenSettingsObject>>(resultEntity));
        }

        /// <summary>
        /// Gets a set of Settings with basic information by their identifiers
        /// </summary>
        /// <param name="ids">List of Setting identifiers to retrieve</param>
        /// <returns>A list of Settings objects with basic information</returns>
        public Task<List<ViewGenSettingsBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var settingsDbSet = _context.Set<ViewGenSettingsBase>();
            var idsList = ids;

            // Use join to efficiently query only the specific Settings requested
            var resultEntity = settingsDbSet.Join(
                    idsList,
                    settings => settings.Id,
                    idsObject => idsObject,
                    (settings, idsObject) => new { settings, idsObject })
                .Where(h => h.settings.Eid == this._global.Eid && h.settings.Active)
                .Select(h => h.settings);

            return Task.FromResult(_mapper.Map<List<ViewGenSettingsBaseObject>>(resultEntity));
        }

        /// <summary>
        /// GetByCode Method to get Settings object by Code
        /// </summary>
        /// <param name="code">Setting code (unique identifier)</param>
        /// <returns>The Settings object</returns>
        /// <exception cref="ApiException">Throws ApiException if Settings not found in DataBase</exception>
        public async Task<GenSettingsObject> GetByCode(string code)
        {
            // Codes are matched exactly with ==. If several active settings of the tenant share a
            // code, only the first one returned is used.
            var result = await this.GetFilteredAsync(x =>
                x.SettingsCode == code &&
                x.Eid == this._global.Eid &&
                x.Active);

            // A missing or inactive code surfaces as Not Found, never as null.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// GetByCode Method to get Settings object by Code with complete information
        /// </summary>
        /// <param name="code">Setting code (unique identifier)</param>
        /// <returns>The Settings object with complete information</returns>
        /// <exception cref="ApiException">Throws ApiException if Settings not found in DataBase</exception>
        public async Task<ViewGenSettingsObject> GetFullByCode(string code)
        {
            // Same code, tenant and active filter as GetByCode, but read from the full view.
            var result = await this.GetViewFilteredAsync(x =>
                x.SettingsCode == code &&
                x.Eid == this._global.Eid &&
                x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// GetByCode Method to get Settings object by Code with basic information
        /// </summary>
        /// <param name="code">Setting code (unique identifier)</param>
        /// <returns>The Settings object with basic information</returns>
        /// <exception cref="ApiException">Throws ApiException if Settings not found in DataBase</exception>
        public async Task<ViewGenSettingsBaseObject> GetBaseByCode(string code)
        {
            // Same code, tenant and active filter as GetByCode, but read from the base view.
            var result = await this.GetViewBaseFilteredAsync(x =>
                x.SettingsCode == code &&
                x.Eid == this._global.Eid &&
                x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Get all Settings with optional filtering
        /// </summary>
        /// <param name="cmmKeyword">Filter keyword type</param>
        /// <param name="spName">Optional stored procedure name for filtering</param>
        /// <param name="foreignValue">Optional foreign key for filtering</param>
        /// <returns>List of Settings objects</returns>
        public async Task<List<GenSettingsObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // GetAllData takes its arguments in the order spName, foreignValue, cmmKeyword, which
            // differs from this method's parameter order. Keep the order when editing. No tenant
            // or active filter is applied in this method itself.
            var result = await this.GetAllData<GenSettings>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<GenSettingsObject>>(result);
        }

        /// <summary>
        /// Get all Settings with complete information
        /// </summary>
        /// <param name="cmmKeyword">Filter keyword type</param>
        /// <param name="spName">Optional stored procedure name for filtering</param>
        /// <param name="foreignValue">Optional foreign key for filtering</param>
        /// <returns>List of Settings objects with complete information</returns>
        public async Task<List<ViewGenSettingsObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // Same argument order as GetAll: spName, foreignValue, cmmKeyword.
            var result = await this.GetAllData<ViewGenSettings>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenSettingsObject>>(result);
        }

        /// <summary>
        /// Get all Settings with basic information
        /// </summary>
        /// <param name="cmmKeyword">Filter keyword type</param>
        /// <param name="spName">Optional stored procedure name for filtering</param>
        /// <param name="foreignValue">Optional foreign key for filtering</param>
        /// <returns>List of Settings objects with basic information</returns>
        public async Task<List<ViewGenSettingsBaseObject>> GetAllBase(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // Same argument order as GetAll: spName, foreignValue, cmmKeyword.
            var result = await this.GetAllData<ViewGenSettingsBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenSettingsBaseObject>>(result);
        }
        #endregion

        #region base modify methods

        /// <summary>
        /// Insert a new Settings into the database
        /// </summary>
        /// <param name="input">Object containing the data to create the new Settings</param>
        /// <returns>The created Settings object</returns>
        /// <exception cref="ApiException">Thrown when insertion fails</exception>
        public async Task<GenSettingsObject> Insert(GenSettingsObject input)
        {
            var response = await this.BulkInsert(new List<GenSettingsObject> { input });
            // A single insert goes through the bulk path. An empty result is reported as Bad
            // Request rather than returning null.
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Insert multiple Settings objects at once
        /// </summary>
        /// <param name="input">List of Settings objects to be created</param>
        /// <returns>List of created Settings objects</returns>
        public async Task<List<GenSettingsObject>> BulkInsert(List<GenSettingsObject> input)
        {
            // The base insert's result is mapped back to GenSettingsObject, so callers receive the
            // stored values rather than their own input list.
            var response = _mapper.Map<List<GenSettingsObject>>(await base.BulkInsert(input));
            return response;
        }

        /// <summary>
        /// Update an existing Settings with new information
        /// </summary>
        /// <param name="input">Object containing the updated data</param>
        /// <exception cref="ApiException">Thrown when the Settings is not found or updating fails</exception>
        public async Task Update(GenSettingsObject input)
        {
            // Verify existence before attempting to update
            await this.GetById(input.Id);
            await this.BulkUpdate(new List<GenSettingsObject> { input });
        }

        /// <summary>
        /// Update multiple Settings objects at once
        /// </summary>
        /// <param name="input">List of Settings objects with updated information</param>
        public async Task BulkUpdate(List<GenSettingsObject> input)
        {
            // No existence, tenant or active check is made here, unlike Update.
            await base.BulkUpdate(input);
        }

        /// <summary>
        /// Activates or deactivates a Settings by its identifier
        /// </summary>
        /// <param name="id">Unique identifier of the Settings</param>
        /// <param name="active">New active state (true to activate, false to deactivate)</param>
        public async Task SetActiveById(int id, bool active)
        {
            // Retrieve the Settings
            var settings = (await this.GetFilteredAsync(s =>
                s.Id == id &&
                s.Eid == this._global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // Update the active status
            await this.Active(settings.Id, active);
        }

        /// <summary>
        /// Activates or deactivates a Settings by its code
        /// </summary>
        /// <param name="code">Unique code of the Settings</param>
        /// <param name="active">New active state (true to activate, false to deactivate)</param>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Retrieve the Settings
            var settings = (await this.GetFilteredAsync(s =>
                s.SettingsCode == code &&
                s.Eid == this._global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // Update the active status
            await this.Active(settings.Id, active);
        }

        #endregion
    }
}
