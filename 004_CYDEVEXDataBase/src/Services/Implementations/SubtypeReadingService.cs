using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using AutoMapper;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Every lookup here is limited to the current tenant (_global.Eid) and, except in
    /// SetActiveById/SetActiveByCode, to active records. Records of other tenants behave as if
    /// they did not exist.
    /// </summary>
    public class SubtypeReadingService : BaseRepository<DocSubtypeReading, ViewDocSubtypeReading, ViewDocSubtypeReadingBase, CYDEVEXContext>
    {
        #region Builder

        private readonly ILogger<SubtypeReadingService> _logger;
        /// <summary>
        /// Kept next to the base class's copy so that the id-set queries can build their joins
        /// directly on the context.
        /// </summary>
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public SubtypeReadingService(ILogger<SubtypeReadingService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Each dependency is checked at construction, so a missing registration fails here
            // rather than on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #endregion


        #region GetById

        /// <summary>
        /// Get an item by id
        /// </summary>
        public async Task<DocSubtypeReadingObject> GetById(int id)
        {
            // FirstOrDefault gives null when the id is missing, inactive or held by another
            // tenant, and that null becomes a NotFound ApiException. Callers never receive null.
            var response = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return response ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Get an item full by id
        /// </summary>
        public async Task<ViewDocSubtypeReadingObject> GetFullById(int id)
        {
            // Same rule as GetById, applied to the full view.
            var response = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return response ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Get an item base by id
        /// </summary>
        public async Task<ViewDocSubtypeReadingBaseObject> GetBaseById(int id)
        {
            // Same rule as GetById, applied to the base view.
            var response = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return response ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Retrieves a set of tables by their IDs.
        /// </summary>
        /// <param name="ids">List of IDs to retrieve tables for.</param>
        /// <returns>A task containing a list of table objects corresponding to the provided IDs.</returns>
        public Task<List<DocSubtypeReadingObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the id list returns one row per matching id, so a repeated id yields the
            // same record twice. An empty list returns an empty list. Ids that are missing,
            // inactive or belong to another tenant are dropped without a NotFound.
            var response = _context.Set<DocSubtypeReading>()
                .Join(ids, subtypeReading => subtypeReading.Id, idsObject => idsObject, (subtypeReading, idsObject) => new { subtypeReading, idsObject })
                .Where(h => h.subtypeReading.Eid == _global.Eid && h.subtypeReading.Active)
                .Select(h => h.subtypeReading);
            // The query is run synchronously while the mapper enumerates it, so the returned task
            // is already complete.
            return Task.FromResult(_mapper.Map<List<DocSubtypeReadingObject>>(response));
        }

        /// <summary>
        /// Retrieves a set of tables by their IDs.
        /// </summary>
        /// <param name="ids">List of IDs to retrieve tables for.</param>
        /// <returns>A task containing a list of table objects corresponding to the provided IDs.</returns>
        public Task<List<ViewDocSubtypeReadingObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join rules as GetSetByIds, applied to the full view: duplicate ids repeat rows
            // and unmatched ids are dropped.
            var response = _context.Set<ViewDocSubtypeReading>()
                .Join(ids, subtypeReading => subtypeReading.Id, idsObject => idsObject, (subtypeReading, idsObject) => new { subtypeReading, idsObject })
                .Where(h => h.subtypeReading.Eid == _global.Eid && h.subtypeReading.Active)
                .Select(h => h.subtypeReading);
            // Runs synchronously during mapping, like GetSetByIds.
            return Task.FromResult(_mapper.Map<List<ViewDocSubtypeReadingObject>>(response));
        }

        /// <summary>
        /// Retrieves a set of tables by their IDs.
        /// </summary>
        /// <param name="ids">List of IDs to retrieve tables for.</param>
        /// <returns>A task containing a list of table objects corresponding to the provided IDs.</returns>
        public Task<List<ViewDocSubtypeReadingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join rules as GetSetByIds, applied to the base view.
            var response = _context.Set<ViewDocSubtypeReadingBase>()
                .Join(ids, subtypeReading => subtypeReading.Id, idsObject => idsObject, (subtypeReading, idsObject) => new { subtypeReading, idsObject })
                .Where(h => h.subtypeReading.Eid == _global.Eid && h.subtypeReading.Active)
                .Select(h => h.subtypeReading);
            // Runs synchronously during mapping, like GetSetByIds.
            return Task.FromResult(_mapper.Map<List<ViewDocSubtypeReadingBaseObject>>(response));
        }

        #endregion


        #region  GetByCode

        /// <summary>
        /// Get an item by Code
        /// </summary>

        public async Task<DocSubtypeReadingObject> GetByCode(string code)
        {
            // When several active records of the tenant share a code, the first one returned by
            // the query is used.
            return (await GetFilteredAsync(x => x.SubtypeReadingCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Get an item full by Code
        /// </summary>
        public async Task<ViewDocSubtypeReadingObject> GetFullByCode(string code)
        {
            // Same code lookup as GetByCode, on the full view. The first match wins and no match
            // throws NotFound.
            return (await GetViewFilteredAsync(x => x.SubtypeReadingCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Get an item base by Code
        /// </summary>
        public async Task<ViewDocSubtypeReadingBaseObject> GetBaseByCode(string code)
        {
            // Same code lookup as GetByCode, on the base view.
            return (await GetViewBaseFilteredAsync(x => x.SubtypeReadingCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        #endregion


        #region GetAll

        /// <summary>
        /// Get all item by a stored procedure
        /// </summary>
        public async Task<List<DocSubtypeReadingObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<DocSubtypeReadingObject>>(await GetAllData<DocSubtypeReading>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Get all item full by a stored procedure
        /// </summary>
        public async Task<List<ViewDocSubtypeReadingObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDocSubtypeReadingObject>>(await GetAllData<ViewDocSubtypeReading>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Get all item base by a stored procedure
        /// </summary>
        public async Task<List<ViewDocSubtypeReadingBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDocSubtypeReadingBaseObject>>(await GetAllData<ViewDocSubtypeReadingBase>(spName, foreignValue, cmmKeyword));

        #endregion


        #region Insert

        /// <summary>
        /// Insert an item
        /// </summary>
        public async Task<DocSubtypeReadingObject> Insert(DocSubtypeReadingObject input)
        => (await BulkInsert(new List<DocSubtypeReadingObject>() { input })).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);

        /// <summary>
        /// Insert a bulk items
        /// </summary>
        public async Task<List<DocSubtypeReadingObject>> BulkInsert(List<DocSubtypeReadingObject> input) => _mapper.Map<List<DocSubtypeReadingObject>>(await BulkInsert<DocSubtypeReadingObject>(input));

        #endregion


        #region Update

        /// <summary>
        /// Update an item
        /// </summary>
        public async Task Update(DocSubtypeReadingObject input)
        {
            // The lookup throws NotFound when the id is missing, inactive or belongs to another
            // tenant, which stops the update. BulkUpdate below does not make that check itself.
            await GetById(input.Id);
            // Wrapped in a one-item list so that a single update goes through the same bulk path
            // as a batch.
            await BulkUpdate(new List<DocSubtypeReadingObject>() { input });
        }

        /// <summary>
        /// Update a bulk items
        /// </summary>
        public async Task BulkUpdate(List<DocSubtypeReadingObject> input) => await BulkUpdate<DocSubtypeReadingObject>(input);

        /// <summary>
        /// Set active by id
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches records of the current tenant, active or not, so an inactive
            // record can be switched back on through this path; any other id throws NotFound.
            var subtypeReading = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            // Uses the id of the record that was found, so only a record that passed the tenant
            // check is switched.
            await Active(subtypeReading.Id, active);
        }

        /// <summary>
        /// Set active by Code
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same as by id: any record of the current tenant is found, active or not, so an
            // inactive one can be switched back on.
            var subtypeReading = (await GetFilteredAsync(x => x.SubtypeReadingCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            // The code is turned into an id first because Active works by id.
            await Active(subtypeReading.Id, active);
        }

        #endregion
    }
}
