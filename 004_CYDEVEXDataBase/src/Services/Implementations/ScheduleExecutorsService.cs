/*
 * Serves schedule executor records in three shapes (the table entity, a full view and a base
 * view), each mapped to its own object type. Single lookups go through the base class's filtered
 * queries and turn an empty result into an ApiException. Set lookups join the given ids against
 * the context directly and map the query with AutoMapper. Listing, insert, update and activation
 * pass through to generic base members, with Insert and Update wrapping the bulk versions. Every
 * filter reads _global.Eid when the query is built, so the tenant comes from the shared Global
 * instance at call time.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Data access for schedule executor records. Every lookup shown here matches only the current
    /// tenant (_global.Eid) and, except in the SetActive methods, active rows.
    /// </summary>
    public class ScheduleExecutorsService : BaseRepository<ProScheduleExecutors, ViewProScheduleExecutors, ViewProScheduleExecutorsBase, CYDEVEXContext>
    {
        private readonly ILogger<ScheduleExecutorsService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Source of the Eid tenant value used in every filter below; the same instance is also
        /// handed to the base constructor.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Any null dependency raises ArgumentNullException naming that parameter.
        /// </summary>
        public ScheduleExecutorsService(ILogger<ScheduleExecutorsService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<ProScheduleExecutorsObject> GetById(int id)
        {
            var item = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // No match throws NotFound. If several rows match, only the first is returned.
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same rule as GetById, but over the full view shape.
        /// </summary>
        public async Task<ViewProScheduleExecutorsObject> GetFullById(int id)
        {
            var item = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same rule as GetById, but over the base view shape.
        /// </summary>
        public async Task<ViewProScheduleExecutorsBaseObject> GetBaseById(int id)
        {
            var item = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// An inner join, so ids with no active row for the tenant are dropped silently instead of
        /// raising NotFound, and an empty list gives an empty result. A duplicate id returns the
        /// same record twice, because the join emits one pair for each matching list element: ids
        /// [4, 4] give two copies of record 4.
        /// </summary>
        public Task<List<ProScheduleExecutorsObject>> GetSetByIds(List<int> ids)
        {
            // Filtramos por ID, Eid y Active en la consulta principal
            var setByIds = _context.Set<ProScheduleExecutors>()
                .Join(ids, 
                    scheduleExecutors => scheduleExecutors.Id,  
                    idsObject => idsObject,                 
                    (scheduleExecutors, idsObject) => new { scheduleExecutors, idsObject })
                .Where(h => h.scheduleExecutors.Eid == _global.Eid && h.scheduleExecutors.Active)
                .Select(h => h.scheduleExecutors);
            
            // The query is not run until Map enumerates it here, synchronously; Task.FromResult
            // only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<ProScheduleExecutorsObject>>(setByIds));
        }

        /// <summary>
        /// Same join, filter and duplicate behaviour as GetSetByIds, against the full view set.
        /// </summary>
        public Task<List<ViewProScheduleExecutorsObject>> GetFullSetByIds(List<int> ids)
        {
            // Filtramos por ID, Eid y Active en la consulta principal
            var setByIds = _context.Set<ViewProScheduleExecutors>()
                .Join(ids, 
                    scheduleExecutors => scheduleExecutors.Id,  
                    idsObject => idsObject,                 
                    (scheduleExecutors, idsObject) => new { scheduleExecutors, idsObject })
                .Where(h => h.scheduleExecutors.Eid == _global.Eid && h.scheduleExecutors.Active)
                .Select(h => h.scheduleExecutors);
            
            return Task.FromResult(_mapper.Map<List<ViewProScheduleExecutorsObject>>(setByIds));
        }

        /// <summary>
        /// Same join, filter and duplicate behaviour as GetSetByIds, against the base view set.
        /// </summary>
        public Task<List<ViewProScheduleExecutorsBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Filtramos por ID, Eid y Active en la consulta principal
            var setByIds = _context.Set<ViewProScheduleExecutorsBase>()
                .Join(ids, 
                    scheduleExecutors => scheduleExecutors.Id,  
                    idsObject => idsObject,                 
                    (scheduleExecutors, idsObject) => new { scheduleExecutors, idsObject })
                .Where(h => h.scheduleExecutors.Eid == _global.Eid && h.scheduleExecutors.Active)
                .Select(h => h.scheduleExecutors);
            
            return Task.FromResult(_mapper.Map<List<ViewProScheduleExecutorsBaseObject>>(setByIds));
        }   

        /// <summary>
        /// The code is matched by equality; if several active rows of the tenant share it, only the
        /// first is returned.
        /// </summary>
        public async Task<ProScheduleExecutorsObject> GetByCode(string code)
        {
            var item = await GetFilteredAsync(x => x.ScheduleExecutorsCode == code && x.Eid == _global.Eid && x.Active);
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewProScheduleExecutorsObject> GetFullByCode(string code)
        {
            var item = await GetViewFilteredAsync(x => x.ScheduleExecutorsCode == code && x.Eid == _global.Eid && x.Active);
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewProScheduleExecutorsBaseObject> GetBaseByCode(string code)
        {
            var item = await GetViewBaseFilteredAsync(x => x.ScheduleExecutorsCode == code && x.Eid == _global.Eid && x.Active);
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<ProScheduleExecutorsObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // GetAllData takes the arguments in the order spName, foreignValue, cmmKeyword, which
            // differs from this method's own parameter order.
            return _mapper.Map<List<ProScheduleExecutorsObject>>(await GetAllData<ProScheduleExecutors>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewProScheduleExecutorsObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewProScheduleExecutorsObject>>(await GetAllData<ViewProScheduleExecutors>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewProScheduleExecutorsBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewProScheduleExecutorsBaseObject>>(await GetAllData<ViewProScheduleExecutorsBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<ProScheduleExecutorsObject> Insert(ProScheduleExecutorsObject input)
        {
            // The single item is wrapped in a one-element list so the bulk path does the work. An
            // empty result raises BadRequest here, not NotFound.
            var item = await BulkInsert([input]);
            return item.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ProScheduleExecutorsObject>> BulkInsert(List<ProScheduleExecutorsObject> input)
        {
            // The explicit type argument limits overload resolution to the generic base member;
            // without it, this call would resolve to this method and recurse. The base result is
            // mapped again into the object type.
            return _mapper.Map<List<ProScheduleExecutorsObject>>(await BulkInsert<ProScheduleExecutorsObject>(input));
        }

        public async Task Update(ProScheduleExecutorsObject input)
        {
            // Load the record through GetById first so the update throws NotFound when the id
            // is missing, belongs to another tenant or is inactive. BulkUpdate does no such check
            // on its own.
            await GetById(input.Id);
            // The caller's input is written, not the record loaded above, which serves only as the
            // existence check.
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<ProScheduleExecutorsObject> input)
        {
            // As in BulkInsert, the type argument makes this call the generic base member rather
            // than this method.
            await BulkUpdate<ProScheduleExecutorsObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup also finds inactive records, so an inactive id reaches Active too; only a
            // missing or other-tenant id raises NotFound here, whichever value is passed.
            var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // item.Id equals the requested id; the lookup only proves that the record exists for
            // this tenant.
            await Active(item.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must resolve to a record of the current tenant,
            // active or not, or NotFound is thrown.
            var item = (await GetFilteredAsync(x => x.ScheduleExecutorsCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active is keyed by id, so the code is first resolved to the record's id.
            await Active(item.Id, active);
        }
    }
}
