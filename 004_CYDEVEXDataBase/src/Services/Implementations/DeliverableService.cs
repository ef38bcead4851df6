using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Every read in this service limits rows to the current tenant (_global.Eid), and all but the
    /// SetActiveById and SetActiveByCode lookups also to Active == true, so inactive or
    /// other-tenant records look the same as missing ones.
    /// </summary>
    public class DeliverableService : BaseRepository<ProDeliverable, ViewProDeliverable, ViewProDeliverableBase, CYDEVEXContext>
    {
        private readonly ILogger<DeliverableService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        public DeliverableService(ILogger<DeliverableService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here so a bad registration fails at construction rather
            // than on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The context is kept here as well as passed to the base class, because the id-list
            // queries read its sets directly.
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region READ DATA

        /// <summary>
        /// Gets the proDeliverable by Id.
        /// </summary>
        /// <param name="id">The proDeliverable Id.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ProDeliverableObject> GetById(int id)
        {
            // If more than one row matches, FirstOrDefault takes the first, and no row at all
            // becomes a NotFound ApiException instead of null.
            var raw = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets the proDeliverable view by Id.
        /// </summary>
        /// <param name="id">The proDeliverable Id.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ViewProDeliverableObject> GetFullById(int id)
        {
            var raw = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }
        /// <summary>
        /// Gets the proDeliverable view Base by Id.
        /// </summary>
        /// <param name="id">The proDeliverable Id.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ViewProDeliverableBaseObject> GetBaseById(int id)
        {
            var raw = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets the set of proDeliverables by a list of ids.
        /// </summary>
        /// <param name="ids">The list of proDeliverable ids.</param>
        /// <returns>The list of proDeliverable objects.</returns>
        public Task<List<ProDeliverableObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the caller's id list keeps one row per matching id, so a repeated id
            // returns that deliverable more than once. Ids with no active record for this tenant
            // are dropped without an error, and an empty list gives an empty result.
            var raw = _context.Set<ProDeliverable>()
                .Join(ids, deliverable => deliverable.Id, idsObject => idsObject, (deliverable, idsObject) => new { Id = deliverable })
                .Where(deliverable => deliverable.Id.Eid == _global.Eid && deliverable.Id.Active == true)
                .Select(deliverable => deliverable.Id).ToList();
            // The query runs synchronously through ToList, so the Task is already complete when it
            // is returned.
            return Task.FromResult(_mapper.Map<List<ProDeliverableObject>>(raw));
        }

        /// <summary>
        /// Gets the set of proDeliverable view by a list of ids.
        /// </summary>
        /// <param name="ids">The list of proDeliverable ids.</param>
        /// <returns>The list of proDeliverable object view.</returns>
        public Task<List<ViewProDeliverableObject>> GetFullSetByIds(List<int> ids)
        {
            // Same rules as GetSetByIds, applied to the full view: repeated ids give repeated rows
            // and unknown ids are skipped silently.
            var raw = _context.Set<ViewProDeliverable>()
                .Join(ids, deliverable => deliverable.Id, idsObject => idsObject, (deliverable, idsObject) => new { Id = deliverable })
                .Where(deliverable => deliverable.Id.Eid == _global.Eid && deliverable.Id.Active == true)
                .Select(deliverable => deliverable.Id).ToList();
            return Task.FromResult(_mapper.Map<List<ViewProDeliverableObject>>(raw));
        }
        /// <summary>
        /// Gets the set of proDeliverable Base by a list of ids.
        /// </summary>
        /// <param name="ids">The list of proDeliverable ids.</param>
        /// <returns>The list of proDeliverable object Base.</returns>
        public Task<List<ViewProDeliverableBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same rules as GetSetByIds, applied to the base view.
            var raw = _context.Set<ViewProDeliverableBase>()
                .Join(ids, deliverable => deliverable.Id, idsObject => idsObject, (deliverable, idsObject) => new { Id = deliverable })
                .Where(deliverable => deliverable.Id.Eid == _global.Eid && deliverable.Id.Active == true)
                .Select(deliverable => deliverable.Id).ToList();
            return Task.FromResult(_mapper.Map<List<ViewProDeliverableBaseObject>>(raw));
        }

        /// <summary>
        /// Gets the proDeliverable by code.
        /// </summary>
        /// <param name="code">The proDeliverable code.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ProDeliverableObject> GetByCode(string code)
        {
            // Codes are matched exactly. If several active rows of this tenant share a code, only
            // the first is returned.
            var raw = await GetFilteredAsync(x => x.DeliverableCode == code && x.Eid == _global.Eid && x.Active == true);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets the proDeliverable view by code.
        /// </summary>
        /// <param name="code">The proDeliverable code.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ViewProDeliverableObject> GetFullByCode(string code)
        {
            var raw = await GetViewFilteredAsync(x => x.DeliverableCode == code && x.Eid == _global.Eid && x.Active == true);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }
        /// <summary>
        /// Gets the proDeliverable view Base by code.
        /// </summary>
        /// <param name="code">The proDeliverable code.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ViewProDeliverableBaseObject> GetBaseByCode(string code)
        {
            var raw = await GetViewBaseFilteredAsync(x => x.DeliverableCode == code && x.Eid == _global.Eid && x.Active == true);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        #endregion

        #region READ ALL DATA

        /// <summary>
        /// Gets all proDeliverables. [IMPORTANT] Use cmmKeyword NULL if is not used
        /// </summary>
        /// <returns>The list of proDeliverable objects.</returns>
        public async Task<List<ProDeliverableObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Arguments are passed in the order spName, foreignValue, cmmKeyword, which differs
            // from this method's parameter order. Pass null for cmmKeyword when no keyword
            // applies.
            var raw = await GetAllData<ProDeliverable>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ProDeliverableObject>>(raw);
        }
        /// <summary>
        /// Gets all proDeliverable views. [IMPORTANT] Use cmmKeyword NULL if is not used
        /// </summary>
        /// <returns>The list of proDeliverable object view.</returns>
        public async Task<List<ViewProDeliverableObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var raw = await GetAllData<ViewProDeliverable>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewProDeliverableObject>>(raw);
        }
        /// <summary>
        /// Gets all proDeliverable views Base. [IMPORTANT] Use cmmKeyword NULL if is not used
        /// </summary>
        /// <returns>The list of proDeliverable object view Base.</returns>
        public async Task<List<ViewProDeliverableBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var raw = await GetAllData<ViewProDeliverableBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewProDeliverableBaseObject>>(raw);
        }

        #endregion

        #region CREATE DATA

        /// <summary>
        /// Create a element to proDeliverable.
        /// </summary>
        /// <param name="input">The proDeliverable object.</param>
        /// <returns>The proDeliverable object.</returns>
        public async Task<ProDeliverableObject> Insert(ProDeliverableObject input)
        {
            // A single insert reuses the bulk path. An empty result is reported as BadRequest, not
            // NotFound.
            var raw = await BulkInsert([input]);
            return raw.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Create all elements to proDeliverable.
        /// </summary>
        /// <param name="input">The proDeliverable objects.</param>
        /// <returns>The proDeliverable objects.</returns>
        public async Task<List<ProDeliverableObject>> BulkInsert(List<ProDeliverableObject> input)
        {
            var raw = await BulkInsert<ProDeliverableObject>(input);
            return _mapper.Map<List<ProDeliverableObject>>(raw);
        }

        #endregion

        #region UPDATE DATA

        /// <summary>
        /// Update a proDeliverable.
        /// </summary>
        /// <param name="input">The proDeliverable object.</param>
        public async Task Update(ProDeliverableObject input)
        {
            // The result is discarded; this call only makes the update throw NotFound, before
            // anything is written, when the id is missing, inactive or belongs to another tenant.
            // BulkUpdate does no such check.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Update all proDeliverable.
        /// </summary>
        /// <param name="input">The proDeliverable object.</param>
        public async Task BulkUpdate(List<ProDeliverableObject> input)
        {
            // Unlike Update, this writes without the per-record tenant and active check.
            await BulkUpdate<ProDeliverableObject>(input);
        }

        /// <summary>
        /// Update a proDeliverable Active.
        /// </summary>
        /// <param name="id">The proDeliverable Id.</param>
        /// <param name="active">The active state.</param>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to this tenant but not to active records, so a deliverable
            // switched off here can be switched on again by this method.
            var raw = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(raw.Id, active);
        }

        /// <summary>
        /// Update a proDeliverable Active code.
        /// </summary>
        /// <param name="code">The proDeliverable code.</param>
        /// <param name="active">The active state.</param>
        public async Task SetActiveByCode(string code, bool active)
        {
            // The code lookup uses the same tenant filter as GetById but not the active one, so an
            // inactive code can be switched on again here; other codes throw NotFound.
            var raw = (await GetFilteredAsync(x => x.DeliverableCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(raw.Id, active);
        }

        #endregion
    }
}
