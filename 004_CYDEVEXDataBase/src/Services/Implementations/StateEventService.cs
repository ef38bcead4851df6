/*
 * Reads and writes state-event records in three shapes: the table entity and two views, each
 * mapped to its own object type. Single lookups by id or code go through the base repository's
 * filtered queries and turn an empty result into a 404 ApiException. Id-set lookups join the given
 * ids against the context directly and map the list with AutoMapper. Lookups by id, code or id set
 * keep only active rows whose Eid equals Global.Eid at call time. Listing, insert, update and
 * activation are passed on to BaseRepository, with Insert and Update wrapping one item into the
 * bulk calls.
 */
namespace CYDEVEX.DataBase.Services.Implementations
{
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
    using System.Threading.Tasks;

    public class StateEventService : BaseRepository<DisStateEvent, ViewDisStateEvent, ViewDisStateEventBase, CYDEVEXContext>
    {
        private readonly ILogger<StateEventService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public StateEventService(
            ILogger<StateEventService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
            ) : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run, so a null there reaches BaseRepository before this throws.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<DisStateEventObject> GetById(int id)
        {
            // An id that exists but is inactive or belongs to another Eid gives the same 404 as an
            // id that does not exist.
            IEnumerable<DisStateEvent> result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDisStateEventObject> GetFullById(int id)
        {
            IEnumerable<ViewDisStateEvent> result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDisStateEventBaseObject> GetBaseById(int id)
        {
            IEnumerable<ViewDisStateEventBase> result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<DisStateEventObject>> GetSetByIds(List<int> ids)
        {
            // Each id in the list pairs with its matching record, so ids with no active record of
            // the current Eid are dropped and an empty list gives an empty result. Under join
            // semantics a repeated id yields the record once per occurrence.
            var stateEvents = _context.Set<DisStateEvent>()
                .Join(
                    ids,
                    stateEvent => stateEvent.Id,
                    idsObject => idsObject,
                    (stateEvent, idsObject) => new { stateEvent, idsObject }
                )
                .Where(h => h.stateEvent.Eid == _global.Eid && h.stateEvent.Active)
                .Select(h => h.stateEvent)
                .ToList();

            // ToList has already run the query synchronously, so the returned task is complete
            // when handed back.
            return Task.FromResult(_mapper.Map<List<DisStateEventObject>>(stateEvents));
        }

        public Task<List<ViewDisStateEventObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, read from the full view.
            var stateEvents = _context.Set<ViewDisStateEvent>()
                .Join(
                    ids,
                    stateEvent => stateEvent.Id,
                    idsObject => idsObject,
                    (stateEvent, idsObject) => new { stateEvent, idsObject }
                )
                .Where(h => h.stateEvent.Eid == _global.Eid && h.stateEvent.Active)
                .Select(h => h.stateEvent)
                .ToList();

            return Task.FromResult(_mapper.Map<List<ViewDisStateEventObject>>(stateEvents));
        }

        public Task<List<ViewDisStateEventBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter again, read from the base view.
            var stateEvents = _context.Set<ViewDisStateEventBase>()
                .Join(
                    ids,
                    stateEvent => stateEvent.Id,
                    idsObject => idsObject,
                    (stateEvent, idsObject) => new { stateEvent, idsObject }
                )
                .Where(h => h.stateEvent.Eid == _global.Eid && h.stateEvent.Active)
                .Select(h => h.stateEvent)
                .ToList();

            return Task.FromResult(_mapper.Map<List<ViewDisStateEventBaseObject>>(stateEvents));
        }

        public async Task<DisStateEventObject> GetByCode(string code)
        {
            // If several active records of this Eid share the code, only the first one returned by
            // the query is used.
            IEnumerable<DisStateEvent> result = await GetFilteredAsync(x => x.StateEventCode == code && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDisStateEventObject> GetFullByCode(string code)
        {
            IEnumerable<ViewDisStateEvent> result = await GetViewFilteredAsync(x => x.StateEventCode == code && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDisStateEventBaseObject> GetBaseByCode(string code)
        {
            IEnumerable<ViewDisStateEventBase> result = await GetViewBaseFilteredAsync(x => x.StateEventCode == code && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, not in
        /// this method's order.
        /// </summary>
        public async Task<List<DisStateEventObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
            => _mapper.Map<List<DisStateEventObject>>(await base.GetAllData<DisStateEvent>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Same forwarding as GetAll, read from the full view.
        /// </summary>
        public async Task<List<ViewDisStateEventObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDisStateEventObject>>(await base.GetAllData<ViewDisStateEvent>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Same forwarding as GetAll, read from the base view.
        /// </summary>
        public async Task<List<ViewDisStateEventBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDisStateEventBaseObject>>(await base.GetAllData<ViewDisStateEventBase>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// The single item goes through the bulk path; an empty mapped result becomes a 400
        /// ApiException rather than a null return.
        /// </summary>
        public async Task<DisStateEventObject> Insert(DisStateEventObject input)
            => (await BulkInsert(new List<DisStateEventObject> { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

        /// <summary>
        /// The result is the base insert's return value mapped back to the object type, so callers
        /// receive what the base method hands back rather than their own input list.
        /// </summary>
        public async Task<List<DisStateEventObject>> BulkInsert(List<DisStateEventObject> input)
            => _mapper.Map<List<DisStateEventObject>>(await base.BulkInsert(input));

        public async Task Update(DisStateEventObject input)
        {
            // This lookup only checks the record. It raises a 404 when the id is missing, inactive
            // or belongs to another Eid, so inactive records cannot be updated through this
            // method.
            _ = await this.GetById(input.Id);

            await BulkUpdate(new List<DisStateEventObject> { input });
        }

        /// <summary>
        /// Unlike Update, this path makes no existence, Active or Eid check before handing the list
        /// to the base method.
        /// </summary>
        public async Task BulkUpdate(List<DisStateEventObject> input)
            => await base.BulkUpdate(input);

        public async Task SetActiveById(int id, bool active)
        {
            // Only records of the current organisation pass this lookup, active or not. With this
            // lookup, a record that is already inactive can be found, so passing true for it
            // switches it back on; any other id raises a 404.
            var stateEvent = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await Active(stateEvent.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Like SetActiveById, this lookup ignores Active, so an inactive record can be
            // switched back on. When several records share the code, the first match is the one
            // changed.
            var stateEvent = (await GetFilteredAsync(x => x.StateEventCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await Active(stateEvent.Id, active);
        }
    }
}
