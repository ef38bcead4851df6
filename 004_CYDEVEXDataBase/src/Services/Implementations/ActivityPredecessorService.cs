/*
 * Reads, inserts, updates and switches on or off activity predecessor records for the current
 * tenant, whose id comes from the shared Global object. Every read and every switch filters on
 * that tenant id, and the lookups by id or code also demand the Active flag. Each read comes in
 * three shapes: the table entity, a full view and a base view, each mapped to its own object type
 * by AutoMapper. Single-record calls reuse the bulk or filtered helpers of the base repository,
 * and Update first calls GetById so that only existing active records of the tenant are written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Contracts.IActivityPredecessorService" />
    public class ActivityPredecessorService(
        ILogger<ActivityPredecessorService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) :
        BaseRepository<ProActivityPredecessor, ViewProActivityPredecessor, ViewProActivityPredecessorBase, CYDEVEXContext>(context, global),
        Contracts.IActivityPredecessorService
    {
        /// <summary>
        /// Field initializers run before the base constructor call, so a null argument throws here
        /// before the base repository receives the context or global.
        /// </summary>
        private readonly ILogger<ActivityPredecessorService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        /// <inheritdoc />
        public async Task<ProActivityPredecessorObject> GetById(int id)
        {
            // The tenant and Active conditions mean an inactive record, or one of another tenant,
            // is reported as NotFound just like a missing id.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // Only the first match is returned, so the result stays defined even if the filter
            // ever matched more than one row.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <inheritdoc />
        public async Task<ViewProActivityPredecessorObject> GetFullById(int id)
        {
            // Same filter as GetById, but read from the full view, so the caller gets the view's
            // columns.
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <inheritdoc />
        public async Task<ViewProActivityPredecessorBaseObject> GetBaseById(int id)
        {
            // Same filter again, read from the base view.
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <inheritdoc />
        public Task<List<ProActivityPredecessorObject>> GetSetByIds(List<int> ids)
        {
            // Joining against the id list keeps only records whose id appears in it; ids that
            // match no active record of the tenant are dropped silently, and each repeated id in
            // the list yields its own copy of the record.
            var query = _context.Set<ProActivityPredecessor>()
                .Join(ids, activityPredecessor => activityPredecessor.Id, idsObject => idsObject, (activityPredecessor, idsObject) => new { activityPredecessor, idsObject })
                .Where(h => h.activityPredecessor.Eid == _global.Eid && h.activityPredecessor.Active)
                .Select(h => h.activityPredecessor);
            // Mapping to a list enumerates the query synchronously inside Map, so the database
            // work is done before the already completed task is returned.
            return Task.FromResult(_mapper.Map<List<ProActivityPredecessorObject>>(query));
        }

        /// <inheritdoc />
        public Task<List<ViewProActivityPredecessorObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the full view.
            var query = _context.Set<ViewProActivityPredecessor>()
                .Join(ids, activityPredecessor => activityPredecessor.Id, idsObject => idsObject, (activityPredecessor, idsObject) => new { activityPredecessor, idsObject })
                .Where(h => h.activityPredecessor.Eid == _global.Eid && h.activityPredecessor.Active)
                .Select(h => h.activityPredecessor);
            return Task.FromResult(_mapper.Map<List<ViewProActivityPredecessorObject>>(query));
        }

        /// <inheritdoc />
        public Task<List<ViewProActivityPredecessorBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the base view.
            var query = _context.Set<ViewProActivityPredecessorBase>()
                .Join(ids, activityPredecessor => activityPredecessor.Id, idsObject => idsObject, (activityPredecessor, idsObject) => new { activityPredecessor, idsObject })
                .Where(h => h.activityPredecessor.Eid == _global.Eid && h.activityPredecessor.Active)
                .Select(h => h.activityPredecessor);
            return Task.FromResult(_mapper.Map<List<ViewProActivityPredecessorBaseObject>>(query));
        }

        /// <inheritdoc />
        public async Task<ProActivityPredecessorObject> GetByCode(string code)
        {
            // A code that matches several active records of the tenant returns only the first of
            // them.
            var result = await GetFilteredAsync(x => x.ActivityPredecessorCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <inheritdoc />
        public async Task<ViewProActivityPredecessorObject> GetFullByCode(string code)
        {
            // Lookup by code against the full view, with the same tenant and Active rules.
            var result = await GetViewFilteredAsync(x => x.ActivityPredecessorCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <inheritdoc />
        public async Task<ViewProActivityPredecessorBaseObject> GetBaseByCode(string code)
        {
            // Lookup by code against the base view, with the same tenant and Active rules.
            var result = await GetViewBaseFilteredAsync(x => x.ActivityPredecessorCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <inheritdoc />
        public async Task<List<ProActivityPredecessorObject>> GetAll(string cmmKeyword, string? spName = default, int? foreignValue = default)
            => _mapper.Map<List<ProActivityPredecessorObject>>(await GetAllData<ProActivityPredecessor>(spName, foreignValue, cmmKeyword));

        /// <inheritdoc />
        public async Task<List<ViewProActivityPredecessorObject>> GetAllFull(string cmmKeyword, string? spName = default, int? foreignValue = default)
            => _mapper.Map<List<ViewProActivityPredecessorObject>>(await GetAllData<ViewProActivityPredecessor>(spName, foreignValue, cmmKeyword));

        /// <inheritdoc />
        public async Task<List<ViewProActivityPredecessorBaseObject>> GetAllBase(string cmmKeyword, string? spName = default, int? foreignValue = default)
            => _mapper.Map<List<ViewProActivityPredecessorBaseObject>>(await GetAllData<ViewProActivityPredecessorBase>(spName, foreignValue, cmmKeyword));

        /// <inheritdoc />
        public async Task<ProActivityPredecessorObject> Insert(ProActivityPredecessorObject input)
        {
            // The single record is wrapped in a one-item list so that insertion and mapping follow
            // the bulk path.
            var result = await BulkInsert([input]);
            // An empty result from the bulk insert is reported as BadRequest rather than returning
            // null.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <inheritdoc />
        public async Task<List<ProActivityPredecessorObject>> BulkInsert(List<ProActivityPredecessorObject> input)
            => _mapper.Map<List<ProActivityPredecessorObject>>(await BulkInsert<ProActivityPredecessorObject>(input));

        /// <inheritdoc />
        public async Task Update(ProActivityPredecessorObject input)
        {
            // This check throws NotFound for a missing, inactive or other-tenant id, which stops
            // the write below from running.
            await GetById(input.Id);
            // The update itself goes through the bulk path with a one-item list.
            await BulkUpdate([input]);
        }

        /// <inheritdoc />
        public async Task BulkUpdate(List<ProActivityPredecessorObject> input)
            => await BulkUpdate<ProActivityPredecessorObject>(input);

        /// <inheritdoc />
        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this filter leaves out the Active condition, so an inactive record
            // can be found again and switched back on.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var item = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Switching uses the id of the record just found, so only records of the current
            // tenant can be switched, whether they are currently active or not.
            await Active(item.Id, active);
        }

        /// <inheritdoc />
        public async Task SetActiveByCode(string code, bool active)
        {
            // The lookup by code leaves out the Active condition, so an inactive record can still
            // be switched back on.
            var item = (await GetFilteredAsync(x => x.ActivityPredecessorCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Same rule as by id: the code must match a record of the current tenant, active or
            // not, and only the first match is switched if the code is not unique.
            await Active(item.Id, active);
        }
    }
}
