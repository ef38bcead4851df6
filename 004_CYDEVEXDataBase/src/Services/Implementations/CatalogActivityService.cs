#nullable disable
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Provides methods for managing CatalogActivity entities, supporting both singular and bulk operations, 
    /// alongside support to extract their Base, Full and Complete representation from Procedure
    /// </summary>
    public class CatalogActivityService : BaseRepository<ViewCatCatalogActivityFull, ViewCatCatalogActivity, ViewCatCatalogActivityBase, CYDEVEXContext>
    {
        #region "Variables"
        /// <summary>
        /// Represents the logger instance used for logging activities for the CatalogActivity entity.
        /// </summary>
        private readonly ILogger<CatalogActivityService> _logger;

        /// <summary>
        /// Represents the database context used for accessing the CatalogActivity entity.
        /// </summary>
        private readonly CYDEVEXContext _context;

        /// <summary>
        /// Represents the global instance used for validation.
        /// </summary>
        private readonly Global _global;

        /// <summary>
        /// Represents the mapper instance used for performing object-to-object mapping.
        /// </summary>
        private readonly IMapper _mapper;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogActivityService"/> class with the specified logger, context, 
        /// global, and mapper.
        /// </summary>
        /// <param name="logger">The logger used to log information and errors.</param>
        /// <param name="context">The database context for accessing data.</param>
        /// <param name="global">The global utility or service shared across operations.</param>
        /// <param name="mapper">The mapper used to map between database entities and DTOs.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when any of the required parameters (<paramref name="logger"/>, <paramref name="context"/>,
        /// <paramref name="global"/>, or <paramref name="mapper"/>) are null.
        /// </exception>
        public CatalogActivityService(ILogger<CatalogActivityService> logger,
                                 CYDEVEXContext context,
                                 Global global,
                                 IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion

        #region "Methods"
        #region "Singular Methods"
        #region "Search"
        public async Task<ViewCatCatalogActivityFullObject> GetById(int id)
        {
            // The filter keeps records of other companies and inactive records out, so both
            // surface as NotFound, indistinguishable from an id that does not exist.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Despite the name, this reads the ViewCatCatalogActivity view, while GetById reads
        /// ViewCatCatalogActivityFull; keep the mapping of method to view as it stands when adding
        /// levels.
        /// </summary>
        public async Task<ViewCatCatalogActivityObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatCatalogActivityBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion
        #endregion

        #region "Bulk Methods"
        #region "Search"
        public Task<List<ViewCatCatalogActivityFullObject>> GetSetByIds(List<int> ids)
        {
            // The id list joins in as a constant collection, so EF Core translates it into the
            // query; only rows whose Id is in the list and that belong to the current Eid and are
            // active come back. Ids that match nothing are dropped silently, with no NotFound, and
            // an empty list yields an empty result.
            var items = _context.Set<ViewCatCatalogActivityFull>()
                 .Join(ids,
                      catalogActivity => catalogActivity.Id,
                      idsObject => idsObject,
                      (catalogActivity, idsObject) => new { catalogActivity, idsObject })
                .Where(h => h.catalogActivity.Eid == _global.Eid && h.catalogActivity.Active)
                .Select(h => h.catalogActivity);

            // The query has not run until AutoMapper enumerates it here, so the database call
            // happens synchronously inside this method, and the Task is already completed when
            // returned.
            var response = _mapper.Map<List<ViewCatCatalogActivityFullObject>>(items);

            return Task.FromResult(response);
        }

        public Task<List<ViewCatCatalogActivityObject>> GetFullSetByIds(List<int> ids)
        {
            var items = _context.Set<ViewCatCatalogActivity>()
                 .Join(ids,
                       catalogActivity => catalogActivity.Id,
                       idsObject => idsObject,
                       (catalogActivity, idsObject) => new { catalogActivity, idsObject })
                .Where(h => h.catalogActivity.Eid == _global.Eid && h.catalogActivity.Active)
                .Select(h => h.catalogActivity);

            var response = _mapper.Map<List<ViewCatCatalogActivityObject>>(items);

            return Task.FromResult(response);
        }

        public Task<List<ViewCatCatalogActivityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var items = _context.Set<ViewCatCatalogActivityBase>()
                .Join(ids,
                       catalogActivity => catalogActivity.Id,
                       idsObject => idsObject,
                       (catalogActivity, idsObject) => new { catalogActivity, idsObject })
                .Where(h => h.catalogActivity.Eid == _global.Eid && h.catalogActivity.Active)
                .Select(h => h.catalogActivity);

            var response = _mapper.Map<List<ViewCatCatalogActivityBaseObject>>(items);

            return Task.FromResult(response);
        }
        #endregion
        #region "Extract Data Set"

        /// <summary>
        /// Lists records through a stored procedure via the base GetAllData; spName and
        /// foreignValue default to null and are handed on unchanged, as is cmmKeyword.
        /// </summary>
        public async Task<List<ViewCatCatalogActivityFullObject>> GetAll(
                  string? cmmKeyword,
                  string? spName = null,
                  int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCatCatalogActivityFullObject>>(
                await GetAllData<ViewCatCatalogActivityFull>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        }

        public async Task<List<ViewCatCatalogActivityObject>> GetAllFull(
                  string? cmmKeyword,
                  string? spName = null,
                  int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCatCatalogActivityObject>>(
                await GetAllData<ViewCatCatalogActivity>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        }

        public async Task<List<ViewCatCatalogActivityBaseObject>> GetAllBase(
                  string? cmmKeyword,
                  string? spName = null,
                  int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCatCatalogActivityBaseObject>>(
                await GetAllData<ViewCatCatalogActivityBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        }
        #endregion
        #region "Manage"
        public async Task<ViewCatCatalogActivityFullObject> Insert(ViewCatCatalogActivityFullObject input)
        {
            // The single record goes through the bulk path as a one-element list; an empty result
            // from the bulk insert is reported as BadRequest instead of returning null.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ViewCatCatalogActivityFullObject>> BulkInsert(List<ViewCatCatalogActivityFullObject> input)
        {
            return _mapper.Map<List<ViewCatCatalogActivityFullObject>>(await BulkInsert<ViewCatCatalogActivityFullObject>(input));
        }

        /// <summary>
        /// Calls GetById first so that a record missing, inactive or owned by another Eid fails
        /// with NotFound before any write; BulkUpdate itself does no such check.
        /// </summary>
        public async Task Update(ViewCatCatalogActivityFullObject input)
        {
            //It validate that the currente entity exist
            await GetById(input.Id);

            //We do the update BulkUpdate
            await BulkUpdate([input]);
        }

        /// <summary>
        /// No existence or company check is made here; callers that need one must go through
        /// Update.
        /// </summary>
        public async Task BulkUpdate(List<ViewCatCatalogActivityFullObject> input)
        {
            await BulkUpdate<ViewCatCatalogActivityFullObject>(input);
        }
        #endregion 

        #region "Safe Delete"
        /// <summary>
        /// Records are switched active or inactive, never removed. Because the lookup finds records
        /// of the current company whether active or not, an inactive record can be switched back
        /// through this method; other ids raise NotFound.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var registry = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(registry.Id, active);
        }
        #endregion
        #endregion
        #endregion
    }
}
