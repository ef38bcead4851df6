/*
 * Reads and writes state-loan records, always limited to the tenant id held in Global, in three
 * shapes: the entity itself, a full view and a base view. Single lookups filter by id or code plus
 * tenant and the Active flag, then take the first match or throw a NotFound ApiException. Set
 * lookups join a caller's id list against the matching set and map the rows. Inserts, updates and
 * activation changes go through inherited bulk and Active helpers, with single-record calls
 * wrapping the input in a one-item list.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class StateLoanService : BaseRepository<EquStateLoan, ViewEquStateLoan, ViewEquStateLoanBase, CYDEVEXContext>
    {

        #region DECLARATION

        private readonly ILogger<StateLoanService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The context and Global reach the base constructor before the checks in this body run, so
        /// those checks only guard this class's own fields.
        /// </summary>
        public StateLoanService(ILogger<StateLoanService> logger, CYDEVEXContext context, Global global, IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion

        #region GET
        public async Task<EquStateLoanObject> GetById(int id)
        {
            // An inactive record is treated the same as an unknown id or one from another tenant:
            // all three end in NotFound.
            var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // If more than one row matched, only the first is returned.
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquStateLoanObject> GetFullById(int id)
        {
            var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquStateLoanBaseObject> GetBaseById(int id)
        {
            var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Returns only the requested ids that exist, are active and belong to the tenant, so the
        /// list can be shorter than ids. An empty ids list gives an empty result.
        /// </summary>
        public Task<List<EquStateLoanObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<EquStateLoan>();

            var newListIds = ids;
            // Because this is an inner join, a repeated id repeats its record. For example, ids
            // [3, 3, 7] with record 7 inactive yields record 3 twice.
            var itemsQuery =
                from stateLoan in query
                join idsObject in newListIds on stateLoan.Id
                    equals idsObject
                where stateLoan.Eid == _global.Eid && stateLoan.Active
                select stateLoan;

            // Mapping the query enumerates it here, synchronously, so the returned task is already
            // complete.
            var data = _mapper.Map<List<EquStateLoanObject>>(itemsQuery);

            return Task.FromResult(data);
        }

        public Task<List<ViewEquStateLoanObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewEquStateLoan>();

            var newListIds = ids;
            var itemsQuery =
                from stateLoan in query
                join idsObject in newListIds on stateLoan.Id
                    equals idsObject
                where stateLoan.Eid == _global.Eid && stateLoan.Active
                select stateLoan;

            // Same join and filter as GetSetByIds, but read from the full view.
            var data = _mapper.Map<List<ViewEquStateLoanObject>>(itemsQuery);

            return Task.FromResult(data);
        }


        public Task<List<ViewEquStateLoanBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewEquStateLoanBase>();

            var newListIds = ids;
            var itemsQuery =
                from stateLoan in query
                join idsObject in newListIds on stateLoan.Id
                    equals idsObject
                where stateLoan.Eid == _global.Eid && stateLoan.Active
                select stateLoan;

            // Same join and filter as GetSetByIds, but read from the base view.
            var data = _mapper.Map<List<ViewEquStateLoanBaseObject>>(itemsQuery);

            return Task.FromResult(data);
        }
        public async Task<EquStateLoanObject> GetByCode(string code)
        {
            // If several active records in the tenant share a code, whichever comes first in the
            // result is returned.
            var data = await GetFilteredAsync(x => x.StateLoanCode == code && x.Eid == _global.Eid && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquStateLoanObject> GetFullByCode(string code)
        {
            var data = await GetViewFilteredAsync(x => x.StateLoanCode == code && x.Eid == _global.Eid && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquStateLoanBaseObject> GetBaseByCode(string code)
        {
            var data = await GetViewBaseFilteredAsync(x => x.StateLoanCode == code && x.Eid == _global.Eid && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<List<EquStateLoanObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments are passed in a different order from this method's parameters: spName,
            // then foreignValue, then the keyword. The rows are then mapped to the object type.
            var data = _mapper.Map<List<EquStateLoanObject>>(await GetAllData<EquStateLoan>(spName, foreignValue, cmmKeyword));
            return data;
        }
        public async Task<List<ViewEquStateLoanObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = _mapper.Map<List<ViewEquStateLoanObject>>(await GetAllData<ViewEquStateLoan>(spName, foreignValue, cmmKeyword));
            return data;
        }
        public async Task<List<ViewEquStateLoanBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = _mapper.Map<List<ViewEquStateLoanBaseObject>>(await GetAllData<ViewEquStateLoanBase>(spName, foreignValue, cmmKeyword));
            return data;
        }
        #endregion

        #region CRUD

        public async Task<EquStateLoanObject> Insert(EquStateLoanObject input)
        {
            var result = await BulkInsert(new List<EquStateLoanObject> { input });
            // BadRequest is thrown when the bulk insert yields no item for the single input.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<EquStateLoanObject>> BulkInsert(List<EquStateLoanObject> input)
        {
            // The inherited generic insert's result is mapped again into the same object type
            // before it is returned.
            var data = _mapper.Map<List<EquStateLoanObject>>(await BulkInsert<EquStateLoanObject>(input));
            return data;
        }

        public async Task Update(EquStateLoanObject input)
        {
            // Called only for its check; the result is discarded. It throws NotFound before any
            // write if the id is missing, inactive or in another tenant.
            await GetById(input.Id);
            await BulkUpdate(new List<EquStateLoanObject> { input });
        }

        public async Task BulkUpdate(List<EquStateLoanObject> input)
        {
            // Unlike Update, this path does no existence or tenant check in this class before
            // handing the list to the inherited bulk update.
            await BulkUpdate<EquStateLoanObject>(input);
        }

        #endregion


        #region SET ACTIVE
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup stays inside the current tenant but ignores the Active flag, so an
            // inactive record can be switched back on.
            var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var item = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The id passed on is the stored record's id, resolved through the tenant-scoped
            // lookup above.
            await Active(item.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The lookup stays inside the current tenant but ignores the Active flag, so an
            // inactive record can be switched back on.
            var data = await GetFilteredAsync(x => x.StateLoanCode == code && x.Eid == _global.Eid);
            var item = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Resolving the code to an id first means the Active helper only ever receives an id
            // that belongs to this tenant.
            await Active(item.Id, active);
        }

        #endregion
    }
}
