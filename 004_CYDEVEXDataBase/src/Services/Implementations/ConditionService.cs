/*
 * Provides tenant-scoped reads and writes for condition records on top of a generic base
 * repository that covers the entity, a full view and a base view. The single-row reads filter by
 * id or code, by the current tenant's Eid from the shared Global object and by the Active flag,
 * and they throw NotFound when nothing matches. The set reads join the given id list against the
 * matching DbSet and map the rows with AutoMapper. Single inserts and updates wrap their input in
 * a one-element list and go through the bulk methods. Activation changes first resolve the row for
 * the tenant and then call the base Active method.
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
    public class ConditionService :
        BaseRepository<
            DocCondition,
            ViewDocCondition,
            ViewDocConditionBase,
            CYDEVEXContext
        >
    {
        private readonly ILogger<ConditionService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is read each time a filter runs, so results follow whatever tenant Global holds
        /// at call time.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ConditionService(
            ILogger<ConditionService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        )
            : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run, so a null there reaches the base first.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get

        public async Task<DocConditionObject> GetById(int id)
        {
            // FirstOrDefault returns null for a missing row, an inactive row or a row from another
            // tenant, and the coalesce turns each of these into NotFound. If several rows matched,
            // only the first would be returned.
            return (
                await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)
            ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocConditionObject> GetFullById(int id)
        {
            return (
                await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)
            ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocConditionBaseObject> GetBaseById(int id)
        {
            return (
                await GetViewBaseFilteredAsync(
                    x => x.Id == id && x.Eid == _global.Eid && x.Active
                )
            ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        /// <summary>
        /// Ids that are missing, inactive or owned by another tenant are dropped without an error,
        /// so the result can be shorter than the input. An empty id list gives an empty list.
        /// </summary>
        public Task<List<DocConditionObject>> GetSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<DocCondition>();
            var idsObject = ids;
            var dataQueried = (
                from condition in dbSet
                join idsObjectQueried in idsObject on condition.Id equals idsObjectQueried
                where condition.Eid == _global.Eid && condition.Active
                select condition
            );

            // The query runs while Map enumerates it, on the calling thread. Task.FromResult only
            // wraps a result that is already finished.
            return Task.FromResult(_mapper.Map<List<DocConditionObject>>(dataQueried));
        }

        /// <summary>
        /// This is the same join-and-filter as GetSetByIds, but over the full view.
        /// </summary>
        public Task<List<ViewDocConditionObject>> GetFullSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<ViewDocCondition>();
            var idsObject = ids;
            var dataQueried = (
                from condition in dbSet
                join idsObjectQueried in idsObject on condition.Id equals idsObjectQueried
                where condition.Eid == _global.Eid && condition.Active
                select condition
            );

            return Task.FromResult(_mapper.Map<List<ViewDocConditionObject>>(dataQueried));
        }
        /// <summary>
        /// This is the same join-and-filter as GetSetByIds, but over the base view.
        /// </summary>
        public Task<List<ViewDocConditionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<ViewDocConditionBase>();
            var idsObject = ids;
            var dataQueried = (
                from condition in dbSet
                join idsObjectQueried in idsObject on condition.Id equals idsObjectQueried
                where condition.Eid == _global.Eid && condition.Active
                select condition
            );

            return Task.FromResult(_mapper.Map<List<ViewDocConditionBaseObject>>(dataQueried));
        }

        /// <summary>
        /// If several active rows in the tenant share a code, only the first is returned.
        /// </summary>
        public async Task<DocConditionObject> GetByCode(string code)
        {
            return (
                await GetFilteredAsync(x => x.ConditionCode == code && x.Eid == _global.Eid && x.Active)
            ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocConditionObject> GetFullByCode(string code)
        {
            return (
                await GetViewFilteredAsync(x => x.ConditionCode == code && x.Eid == _global.Eid && x.Active)
            ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocConditionBaseObject> GetBaseByCode(string code)
        {
            return (
                await GetViewBaseFilteredAsync(
                    x => x.ConditionCode == code && x.Eid == _global.Eid && x.Active
                )
            ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The arguments are passed to the base GetAllData in a different order from this signature
        /// (spName, foreignValue, cmmKeyword), and the resulting entities are mapped to objects.
        /// </summary>
        public async Task<List<DocConditionObject>> GetAll(
            string cmmKeyword,
            string spName = null,
            int? foreignValue = null 
        )
        {
            return _mapper.Map<List<DocConditionObject>>(
                await GetAllData<DocCondition>(spName, foreignValue, cmmKeyword)
            );
        }

        public async Task<List<ViewDocConditionObject>> GetAllFull(
            string cmmKeyword,
            string spName = null,
            int? foreignValue = null 
        )
        {
            return _mapper.Map<List<ViewDocConditionObject>>(
                await GetAllData<ViewDocCondition>(spName, foreignValue, cmmKeyword)
            );
        }

        public async Task<List<ViewDocConditionBaseObject>> GetAllBase(
            string cmmKeyword,
            string spName = null,
            int? foreignValue = null 
        )
        {
            return _mapper.Map<List<ViewDocConditionBaseObject>>(
                await GetAllData<ViewDocConditionBase>(spName, foreignValue, cmmKeyword)
            );
        }

        #endregion

        #region Action

        public async Task<DocConditionObject> Insert(DocConditionObject input)
        {
            // An empty result from the bulk insert becomes BadRequest rather than a null return.
            return (await BulkInsert(new List<DocConditionObject> { input }))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocConditionObject>> BulkInsert(List<DocConditionObject> input)
        {
            // The explicit type argument keeps this call on the base generic BulkInsert instead of
            // this overload, and the result is then mapped into a new list.
            return _mapper.Map<List<DocConditionObject>>(await BulkInsert<DocConditionObject>(input));
        }

        public async Task Update(DocConditionObject input)
        {
            // This call only checks that the row exists: it throws NotFound for a missing row, an
            // inactive row or another tenant's row. BulkUpdate itself makes no such check.
            await GetById(input.Id);

            await BulkUpdate(new List<DocConditionObject> { input });
        }

        public async Task BulkUpdate(List<DocConditionObject> input)
        {
            // The explicit type argument keeps this call off this non-generic overload, which
            // would otherwise call itself.
            await BulkUpdate<DocConditionObject>(input);
        }

        /// <summary>
        /// Looks the row up by id within the tenant, so it must belong to the tenant but may be
        /// inactive. This means an inactive row can be switched back on here; any other id makes
        /// the lookup throw NotFound first.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // Active receives only the id, so the tenant check rests on the lookup above.
            await Active(item.Id, active);
        }

        /// <summary>
        /// Uses the same tenant-only lookup as SetActiveById, but by code. Only the first match is
        /// used, and a code with no match for the tenant throws NotFound.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var item = (await GetFilteredAsync(x => x.ConditionCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(item.Id, active);
        }

        #endregion
    }
}
