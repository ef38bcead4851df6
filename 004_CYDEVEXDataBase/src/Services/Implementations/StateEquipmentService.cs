/*
 * Reads, inserts, updates and switches on or off state-equipment records, always scoped to the
 * company id held in the shared Global object. Single-record lookups use the base repository's
 * filtered queries on the table or one of two views, and turn an empty result into a NotFound
 * ApiException. Id-set lookups query the context directly and map the rows with AutoMapper.
 * Lookups by id, code or id set keep only active rows of the current Eid, while the activation
 * methods drop the active filter. Writes go to the base bulk methods, and the single-item insert
 * and update wrap one record in a list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The Get, GetView and GetViewBase method families below each read one of the three entity
    /// types named in the type arguments.
    /// </summary>
    public class StateEquipmentService : BaseRepository<EquStateEquipment, ViewEquStateEquipment, ViewEquStateEquipmentBase, CYDEVEXContext>
    {
        private readonly ILogger<StateEquipmentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every lookup in this class compares against, so rows of other
        /// companies are never returned here.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The context and global are also handed to the base repository, and each dependency is
        /// null-checked so a missing one fails at construction with ArgumentNullException.
        /// </summary>
        public StateEquipmentService(ILogger<StateEquipmentService> logger, CYDEVEXContext context, Global global, IMapper mapper) :
            base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<EquStateEquipmentObject> GetById(int id)
        {
            // FirstOrDefault gives null when no row has this id, this Eid and Active set, and ??
            // turns that into NotFound; an inactive row of the same company is therefore reported
            // as not found.
            return (await GetFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquStateEquipmentObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquStateEquipmentBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<EquStateEquipmentObject>> GetSetByIds(List<int> ids)
        {
            // The inner join on Id keeps only stored rows whose id appears in ids. Unknown,
            // inactive or other-company ids are dropped silently, so the result can be shorter
            // than the input, and an empty list yields an empty result. An id listed twice returns
            // its row twice.
            List<EquStateEquipment> input = _context.Set<EquStateEquipment>()
            .Join(ids, stateEquipment => stateEquipment.Id, idsObject => idsObject, (stateEquipment, idsObject) => new { stateEquipment, idsObject })
            .Where(h => h.stateEquipment.Eid == _global.Eid && h.stateEquipment.Active)
            .Select(h => h.stateEquipment).ToList();
            // ToList has already run the query synchronously, so Task.FromResult only wraps a
            // finished result.
            return Task.FromResult(_mapper.Map<List<EquStateEquipmentObject>>(input));
        }

        public Task<List<ViewEquStateEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as the table version, read from the full view.
            List<ViewEquStateEquipment> input = _context.Set<ViewEquStateEquipment>()
            .Join(ids, stateEquipment => stateEquipment.Id, idsObject => idsObject, (stateEquipment, idsObject) => new { stateEquipment, idsObject })
            .Where(h => h.stateEquipment.Eid == _global.Eid && h.stateEquipment.Active)
            .Select(h => h.stateEquipment).ToList();
            return Task.FromResult(_mapper.Map<List<ViewEquStateEquipmentObject>>(input));
        }

        public Task<List<ViewEquStateEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter again, read from the base view.
            List<ViewEquStateEquipmentBase> input = _context.Set<ViewEquStateEquipmentBase>()
            .Join(ids, stateEquipment => stateEquipment.Id, idsObject => idsObject, (stateEquipment, idsObject) => new { stateEquipment, idsObject })
            .Where(h => h.stateEquipment.Eid == _global.Eid && h.stateEquipment.Active)
            .Select(h => h.stateEquipment).ToList();
            return Task.FromResult(_mapper.Map<List<ViewEquStateEquipmentBaseObject>>(input));
        }

        public async Task<EquStateEquipmentObject> GetByCode(string code)
        {
            // If several active rows in the company share this code, only the first one returned
            // is used.
            return (await GetFilteredAsync(x => x.StateEquipmentCode == code
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquStateEquipmentObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.StateEquipmentCode == code
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquStateEquipmentBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.StateEquipmentCode == code
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<EquStateEquipmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Arguments go to GetAllData as spName, foreignValue, cmmKeyword, an order that
            // differs from this method's own parameter list.
            return _mapper.Map<List<EquStateEquipmentObject>>(await GetAllData<EquStateEquipment>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewEquStateEquipmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquStateEquipmentObject>>(await GetAllData<ViewEquStateEquipment>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewEquStateEquipmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquStateEquipmentBaseObject>>(await GetAllData<ViewEquStateEquipmentBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<EquStateEquipmentObject> Insert(EquStateEquipmentObject input)
        {
            // An empty result from the bulk insert leaves FirstOrDefault null, which is raised as
            // BadRequest.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<EquStateEquipmentObject>> BulkInsert(List<EquStateEquipmentObject> input)
        {
            // The base insert's result is mapped back to the object type, so callers get the
            // records as the base method returns them.
            return _mapper.Map<List<EquStateEquipmentObject>>(await BulkInsert<EquStateEquipmentObject>(input));
        }

        public async Task Update(EquStateEquipmentObject input)
        {
            // Existence check only: it throws NotFound unless the id is an active row of the
            // current company, and its result is discarded.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<EquStateEquipmentObject> input)
        {
            // No existence or company check happens on this path, so callers that use BulkUpdate
            // directly skip the guard that Update applies.
            await BulkUpdate<EquStateEquipmentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches rows in the current company, active or not. A state that is
            // already inactive is therefore found, so it can be switched on through this path;
            // any other id is reported as not-found.
            EquStateEquipmentObject input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The flag is set on the id that was found, not on the raw argument.
            await Active(input.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same lookup rule as by id: only a state in the current company, active or not, is
            // found before its flag is set.
            EquStateEquipmentObject input = (await GetFilteredAsync(x => x.StateEquipmentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The id resolved from the code is what the base Active call receives.
            await Active(input.Id, active);
        }
    }
}
