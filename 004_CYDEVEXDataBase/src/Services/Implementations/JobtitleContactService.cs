/*
 * Serves job-title-contact records for the current tenant, taken from _global.Eid, in three
 * shapes: the entity, the full view and the base view. Each shape can be read by id, by code, by a
 * list of ids or as a whole list through the base GetAllData. Single reads and set reads keep only
 * active rows of the tenant, and single reads raise NotFound when nothing matches. Writes go
 * through the base class's bulk insert and update, and the single-record Insert and Update wrap
 * their input in a one-element list. The activation switches find a record whether it is active or
 * not.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class JobtitleContactService : BaseRepository<TerJobtitleContact, ViewTerJobtitleContact, ViewTerJobtitleContactBase, CYDEVEXContext>
    {
        private readonly ILogger<JobtitleContactService> _logger;
        /// <summary>
        /// Held in addition to the base class's copy so the set-by-ids methods can query entity and
        /// view sets directly.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Eid is read each time a query filter is built, so every lookup uses the tenant value
        /// current at call time.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public JobtitleContactService(
            ILogger<JobtitleContactService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here, so a missing one fails at construction rather than
            // at the first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<TerJobtitleContactObject> GetById(int id)
        {
            var data = await GetFilteredAsync(x => x.Id.Equals(id) && x.Eid.Equals(_global.Eid) && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerJobtitleContactObject> GetFullById(int id)
        {
            var data = await GetViewFilteredAsync(x => x.Id.Equals(id) && x.Eid.Equals(_global.Eid) && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerJobtitleContactBaseObject> GetBaseById(int id)
        {
            var data = await GetViewBaseFilteredAsync(x => x.Id.Equals(id) && x.Eid.Equals(_global.Eid) && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<TerJobtitleContactObject>> GetSetByIds(List<int> ids)
        {
            // The query joins the table against the in-memory id list, so ids with no active row
            // in the tenant are dropped silently. The result can be shorter than ids, and an empty
            // list yields an empty result.
            var data = from jobtitleContact in _context.Set<TerJobtitleContact>().AsQueryable()
                       join idsObject in ids on jobtitleContact.Id equals idsObject
                       where jobtitleContact.Eid.Equals(_global.Eid) && jobtitleContact.Active
                       select jobtitleContact;

            // Map enumerates the deferred query right here on the calling thread, and
            // Task.FromResult returns an already completed task, so the database work is not
            // asynchronous.
            return Task.FromResult(_mapper.Map<List<TerJobtitleContactObject>>(data));
        }

        public Task<List<ViewTerJobtitleContactObject>> GetFullSetByIds(List<int> ids)
        {
            var data = from jobtitleContact in _context.Set<ViewTerJobtitleContact>().AsQueryable()
                       join idsObject in ids on jobtitleContact.Id equals idsObject
                       where jobtitleContact.Eid.Equals(_global.Eid) && jobtitleContact.Active
                       select jobtitleContact;

            // Same join and filter as GetSetByIds, run against the full view set.
            return Task.FromResult(_mapper.Map<List<ViewTerJobtitleContactObject>>(data));
        }

        public Task<List<ViewTerJobtitleContactBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var data = from jobtitleContact in _context.Set<ViewTerJobtitleContactBase>().AsQueryable()
                       join idsObject in ids on jobtitleContact.Id equals idsObject
                       where jobtitleContact.Eid.Equals(_global.Eid) && jobtitleContact.Active
                       select jobtitleContact;

            // Same join and filter as GetSetByIds, run against the base view set.
            return Task.FromResult(_mapper.Map<List<ViewTerJobtitleContactBaseObject>>(data));
        }

        public async Task<TerJobtitleContactObject> GetByCode(string code)
        {
            // Code lookups use the same tenant and active filter as the id lookups. If several
            // rows share a code, only the first one returned is used.
            var data = await GetFilteredAsync(x => x.JobtitleContactCode.Equals(code) && x.Eid.Equals(_global.Eid) && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerJobtitleContactObject> GetFullByCode(string code)
        {
            var data = await GetViewFilteredAsync(x => x.JobtitleContactCode.Equals(code) && x.Eid.Equals(_global.Eid) && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerJobtitleContactBaseObject> GetBaseByCode(string code)
        {
            var data = await GetViewBaseFilteredAsync(x => x.JobtitleContactCode.Equals(code) && x.Eid.Equals(_global.Eid) && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<List<TerJobtitleContactObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which
            // differs from this method's parameter order. No tenant or active filter is added
            // here.
            var data = await GetAllData<TerJobtitleContact>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<TerJobtitleContactObject>>(data);
        }

        public async Task<List<ViewTerJobtitleContactObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewTerJobtitleContact>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewTerJobtitleContactObject>>(data);
        }

        public async Task<List<ViewTerJobtitleContactBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewTerJobtitleContactBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewTerJobtitleContactBaseObject>>(data);
        }

        public async Task<TerJobtitleContactObject> Insert(TerJobtitleContactObject input)
        {
            // The record is sent as a one-element list. If the bulk insert returns no row, the
            // call raises BadRequest instead of returning null.
            var data = await BulkInsert([input]);

            return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<TerJobtitleContactObject>> BulkInsert(List<TerJobtitleContactObject> input)
        {
            // Calls the base class's generic BulkInsert explicitly, then maps its result to the
            // returned list.
            var data = await BulkInsert<TerJobtitleContactObject>(input);

            return _mapper.Map<List<TerJobtitleContactObject>>(data);
        }

        public async Task Update(TerJobtitleContactObject input)
        {
            // GetById raises NotFound unless the id is an active row of the current tenant, so
            // inactive or foreign records cannot be updated through this method. The fetched value
            // is discarded, and only the check matters.
            _ = await GetById(input.Id);

            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<TerJobtitleContactObject> input)
        {
            // No existence or tenant check is made here, so each input goes straight to the base
            // update.
            await BulkUpdate<TerJobtitleContactObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds rows of the current tenant, active or not, so any other id raises
            // NotFound before the flag is written.
            var data = (await GetFilteredAsync(x => x.Id.Equals(id) && x.Eid.Equals(_global.Eid))).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await Active(data.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The record is resolved by code and scoped to the current tenant first, then switched
            // by its id, whether it is active or not. A code that is not found raises NotFound.
            var data = (await GetFilteredAsync(x => x.JobtitleContactCode.Equals(code) && x.Eid.Equals(_global.Eid))).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // If several rows of the tenant share the code, only the first match found is
            // switched.
            await Active(data.Id, active);
        }
    }
}
