/*
 * Reads, inserts, updates and toggles the active flag of detail-rental records, always scoped to
 * the current tenant's Eid taken from the shared Global instance. Each read comes in three shapes:
 * the table entity, a full view and a base view, mapped with AutoMapper to the matching object
 * types. Single-record lookups by id or code filter on tenant and active flag and throw a NotFound
 * ApiException when nothing matches. Writes and flag changes go through the inherited bulk and
 * Active helpers, with Update and the SetActive methods looking the record up first so a missing
 * one fails before any write.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The context and global passed to the base repository are the same instances kept in the
    /// private fields, so base helpers and the direct queries here see the same tenant and unit of
    /// work.
    /// </summary>
    public class DetailRentalService(ILogger<DetailRentalService> logger, CYDEVEXContext context, Global global, IMapper mapper) : BaseRepository<EquDetailRental, ViewEquDetailRental, ViewEquDetailRentalBase, CYDEVEXContext>(context, global)
    {

        /// <summary>
        /// Each dependency is checked at construction, so a missing one fails with
        /// ArgumentNullException instead of a null reference later in a query.
        /// </summary>
        private readonly ILogger<DetailRentalService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));



        /// <summary>
        /// Inactive records and records of other tenants are treated as absent, so asking for
        /// either throws NotFound just like an unknown id.
        /// </summary>
        public async Task<EquDetailRentalObject> GetById(int id)
        {
            var entity = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquDetailRentalObject> GetFullById(int id)
        {
            var entity = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquDetailRentalBaseObject> GetBaseById(int id)
        {
            var entity = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Joining the table to the in-memory id list keeps only ids that exist, belong to the
        /// tenant and are active; unknown ids are dropped silently rather than raising NotFound, an
        /// empty list gives an empty result, and an id listed twice yields that record twice.
        /// </summary>
        public Task<List<EquDetailRentalObject>> GetSetByIds(List<int> ids)
        {
            var viEntity = _context.Set<EquDetailRental>()
                .Join(ids,
                    detailRental => detailRental.Id,
                    idsObject => idsObject,
                    (detailRental, idsObject) => new { detailRental, idsObject })
                .Where(h => h.detailRental.Eid == _global.Eid && h.detailRental.Active)
                .Select(h => h.detailRental);

            // The query is not awaited; it runs synchronously while AutoMapper enumerates it, and
            // the finished list is wrapped in a completed task.
            return Task.FromResult(_mapper.Map<List<EquDetailRentalObject>>(viEntity));
        }

        public Task<List<ViewEquDetailRentalObject>> GetFullSetByIds(List<int> ids)
        {
            var viEntity = _context.Set<ViewEquDetailRental>()
                .Join(ids,
                    detailRental => detailRental.Id,
                    idsObject => idsObject,
                    (detailRental, idsObject) => new { detailRental, idsObject })
                .Where(h => h.detailRental.Eid == _global.Eid && h.detailRental.Active)
                .Select(h => h.detailRental);

            return Task.FromResult(_mapper.Map<List<ViewEquDetailRentalObject>>(viEntity));
        }

        public Task<List<ViewEquDetailRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var viEntity = _context.Set<ViewEquDetailRentalBase>()
                .Join(ids,
                    detailRental => detailRental.Id,
                    idsObject => idsObject,
                    (detailRental, idsObject) => new { detailRental, idsObject })
                .Where(h => h.detailRental.Eid == _global.Eid && h.detailRental.Active)
                .Select(h => h.detailRental);

            return Task.FromResult(_mapper.Map<List<ViewEquDetailRentalBaseObject>>(viEntity));
        }

        /// <summary>
        /// No uniqueness of the code is enforced here; if several active records of the tenant
        /// share it, FirstOrDefault returns whichever comes first.
        /// </summary>
        public async Task<EquDetailRentalObject> GetByCode(string code)
        {
            var entity = await GetFilteredAsync(x => x.DetailRentalCode == code && x.Eid == _global.Eid && x.Active);
            return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquDetailRentalObject> GetFullByCode(string code)
        {
            var entity = await GetViewFilteredAsync(x => x.DetailRentalCode == code && x.Eid == _global.Eid && x.Active);
            return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquDetailRentalBaseObject> GetBaseByCode(string code)
        {
            var entity = await GetViewBaseFilteredAsync(x => x.DetailRentalCode == code && x.Eid == _global.Eid && x.Active);
            return entity.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The arguments are handed on in the order spName, foreignValue, cmmKeyword, which differs
        /// from this method's own parameter order.
        /// </summary>
        public async Task<List<EquDetailRentalObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<EquDetailRentalObject>>(await GetAllData<EquDetailRental>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewEquDetailRentalObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquDetailRentalObject>>(await GetAllData<ViewEquDetailRental>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewEquDetailRentalBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquDetailRentalBaseObject>>(await GetAllData<ViewEquDetailRentalBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<EquDetailRentalObject> Insert(EquDetailRentalObject input)
        {
            // A single insert is a one-element bulk insert, so both paths share the same mapping
            // and persistence.
            var result = await BulkInsert([input]);
            // An empty result from the bulk insert is reported as BadRequest instead of returning
            // null.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }
        public async Task<List<EquDetailRentalObject>> BulkInsert(List<EquDetailRentalObject> input)
        {
            return _mapper.Map<List<EquDetailRentalObject>>(await BulkInsert<EquDetailRentalObject>(input));
        }

        public async Task Update(EquDetailRentalObject input)
        {
            // This lookup only guards the write: it throws NotFound when the record is missing,
            // inactive or belongs to another tenant, so such records cannot be changed through
            // Update.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Unlike Update, no existence or tenant lookup is made here before the inherited bulk
        /// update runs.
        /// </summary>
        public async Task BulkUpdate(List<EquDetailRentalObject> input) { await BulkUpdate<EquDetailRentalObject>(input); }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds the current tenant's record whether it is active or not, so an
            // inactive record can be reactivated. It throws NotFound when there is no such record.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The id passed on is the one read back from the stored record, after the tenant check
            // has succeeded.
            await Active(entity.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: a record of the current tenant is found by its code,
            // active or not.
            var entity = (await GetFilteredAsync(x => x.DetailRentalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }

    }
}
