/*
 * Reads and writes period rental records through a base repository, returning mapped objects in
 * three shapes: the table entity, a full view and a base view. Lookups by one id or code filter on
 * the Eid held by the shared Global instance and on Active, and turn an empty result into a
 * NotFound ApiException. Lookups by a set of ids join against the given list instead and leave out
 * ids that do not match. Inserts and updates go to the base bulk methods. Insert and Update wrap a
 * single item in a list, and Update first runs GetById, so only active records of the current Eid
 * get through.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class PeriodRentalService(ILogger<PeriodRentalService> logger, CYDEVEXContext context, Global global, IMapper mapper) : BaseRepository<AlqPeriodRental, ViewAlqPeriodRental, ViewAlqPeriodRentalBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each injected dependency is null-checked here, so construction fails with
        /// ArgumentNullException instead of failing on first use.
        /// </summary>
        private readonly ILogger<PeriodRentalService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        #region GETS

        /// <summary>
        /// GetBy lookups are scoped to the current company (_global.Eid) and active rows;
        /// anything else is reported as 404, not null. The Full and Base variants below follow the
        /// same rule against their views.
        /// </summary>
        public async Task<AlqPeriodRentalObject> GetById(int id)
        {
            var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewAlqPeriodRentalObject> GetFullById(int id)
        {
            var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewAlqPeriodRentalBaseObject> GetBaseById(int id)
        {
            var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<AlqPeriodRentalObject>> GetSetByIds(List<int> ids)
        {
            // The join is against an in-memory list. If ids holds a value twice, the matching row
            // comes back twice. Ids with no active row in the current Eid are left out with no
            // error, and an empty list gives an empty result. The query runs synchronously during
            // the Map call, so the returned task is already complete.
            var query = (from periodRental in _context.Set<AlqPeriodRental>()
                         join idsObject in ids on periodRental.Id equals idsObject
                         select new { periodRental, idsObject })
                        .Where(h => h.periodRental.Eid == _global.Eid && h.periodRental.Active)
                        .Select(h => h.periodRental);
            return Task.FromResult(_mapper.Map<List<AlqPeriodRentalObject>>(query));
        }

        public Task<List<ViewAlqPeriodRentalObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, read from the full view.
            var query = (from periodRental in _context.Set<ViewAlqPeriodRental>()
                         join idsObject in ids on periodRental.Id equals idsObject
                         select new { periodRental, idsObject })
                        .Where(h => h.periodRental.Eid == _global.Eid && h.periodRental.Active)
                        .Select(h => h.periodRental);
            return Task.FromResult(_mapper.Map<List<ViewAlqPeriodRentalObject>>(query));
        }

        public Task<List<ViewAlqPeriodRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = (from periodRental in _context.Set<ViewAlqPeriodRentalBase>()
                         join idsObject in ids on periodRental.Id equals idsObject
                         select new { periodRental, idsObject })
                        .Where(h => h.periodRental.Eid == _global.Eid && h.periodRental.Active)
                        .Select(h => h.periodRental);
            return Task.FromResult(_mapper.Map<List<ViewAlqPeriodRentalBaseObject>>(query));
        }

        public async Task<AlqPeriodRentalObject> GetByCode(string code)
        {
            // The code is matched exactly as passed. If several active records of the current Eid
            // share a code, FirstOrDefault returns whichever comes first in the filtered result.
            var data = await GetFilteredAsync(x => x.PeriodRentalCode == code && x.Eid == _global.Eid && x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewAlqPeriodRentalObject> GetFullByCode(string code)
        {
            var data = await GetViewFilteredAsync(x => x.PeriodRentalCode == code && x.Eid == _global.Eid && x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewAlqPeriodRentalBaseObject> GetBaseByCode(string code)
        {
            var data = await GetViewBaseFilteredAsync(x => x.PeriodRentalCode == code && x.Eid == _global.Eid && x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<AlqPeriodRentalObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The filter arguments are passed on as spName, foreignValue, cmmKeyword, which is a
            // different order from this method's parameters. No Eid or Active condition is added
            // here, so any scoping depends on GetAllData.
            var data = await base.GetAllData<AlqPeriodRental>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<AlqPeriodRentalObject>>(data);
        }

        public async Task<List<ViewAlqPeriodRentalObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await base.GetAllData<ViewAlqPeriodRental>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewAlqPeriodRentalObject>>(data);
        }

        public async Task<List<ViewAlqPeriodRentalBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await base.GetAllData<ViewAlqPeriodRentalBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewAlqPeriodRentalBaseObject>>(data);
        }
        #endregion

        #region UPDATE
        public async Task<AlqPeriodRentalObject> Insert(AlqPeriodRentalObject input)
        {
            // The collection expression wraps the single input so that it takes the same path as
            // BulkInsert. An empty result is reported as BadRequest, not NotFound.
            var data = await BulkInsert([input]);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<AlqPeriodRentalObject>> BulkInsert(List<AlqPeriodRentalObject> input)
        {
            // No Eid or existence check is made here. Whatever the base call returns is mapped to
            // AlqPeriodRentalObject for the caller.
            var data = await base.BulkInsert(input);
            var response = _mapper.Map<List<AlqPeriodRentalObject>>(data);
            return response;
        }

        public async Task Update(AlqPeriodRentalObject input)
        {
            // GetById serves only as a guard here and its result is discarded. It throws NotFound
            // when the id is missing, inactive or belongs to another Eid, so such records never
            // reach BulkUpdate. A deactivated record has to be reactivated through SetActiveById
            // before it can be updated this way.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<AlqPeriodRentalObject> input)
        {
            // Unlike Update, this method does no lookup first, so every item goes straight to the
            // base update without the Eid and Active check.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is scoped to the current Eid but includes deactivated records, so a
            // record can be reactivated by id; anything else is reported as 404.
            var found = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var data = found.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // data.Id is the same as id, because the filter matched on it. The change itself is
            // made by the base Active method.
            await Active(data.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the lookup sees active and inactive records of the
            // current Eid. If several records share a code, the first one returned is changed.
            var data = (await GetFilteredAsync(x => x.PeriodRentalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(data.Id, active);
        }
        #endregion
    }
}
