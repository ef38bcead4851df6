/*
 * Reads and writes costing records for the current Eid held by Global, in three shapes: the
 * DocCosting table and the ViewDocCosting and ViewDocCostingBase views. Single lookups by id or
 * code use the base-class filtered queries, keep only active rows of that Eid, and throw NotFound
 * when nothing matches. Set lookups join each entity set against a list of ids, and the GetAll
 * variants hand their arguments to the base GetAllData. Writes go through the base bulk methods.
 * Update first checks the record through GetById, while the SetActive methods look the record up
 * without the Active filter.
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
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The type arguments bind the base repository to the table entity, the two view entities and
    /// the context, which is also passed to the base constructor.
    /// </summary>
    public class CostingService : BaseRepository<DocCosting, ViewDocCosting, ViewDocCostingBase, CYDEVEXContext>
    {
        private readonly ILogger<CostingService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every lookup here filters on.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public CostingService(
            ILogger<CostingService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<DocCostingObject> GetById(int id)
        {
            // Id, Eid and Active are combined, so a row of another Eid or a deactivated row gives
            // NotFound, not the row.
            var q = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return q.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocCostingObject> GetFullById(int id)
        {
            var q = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return q.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocCostingBaseObject> GetBaseById(int id)
        {
            var q = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return q.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Joining on the id list gives one result per match, so ids [5, 5] return row 5 twice,
        /// while unknown, inactive or foreign ids are dropped without error. The query runs
        /// synchronously while the mapper enumerates it, and Task.FromResult only wraps the
        /// finished list.
        /// </summary>
        public Task<List<DocCostingObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<DocCosting>()
               .Join(ids, costing => costing.Id, idsObject => idsObject, (costing, idsObject) => new { costing, idsObject })
                .Where(c => c.costing.Eid == _global.Eid
                            && c.costing.Active)
                .Select(h => h.costing);

            return Task.FromResult(_mapper.Map<List<DocCostingObject>>(query));
        }

        /// <summary>
        /// Same join and filters as GetSetByIds, run against the full view and mapped to its object
        /// type.
        /// </summary>
        public Task<List<ViewDocCostingObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewDocCosting>()
               .Join(ids, costing => costing.Id, idsObject => idsObject, (costing, idsObject) => new { costing, idsObject })
                .Where(c => c.costing.Eid == _global.Eid
                            && c.costing.Active)
                .Select(h => h.costing);

            return Task.FromResult(_mapper.Map<List<ViewDocCostingObject>>(query));
        }

        /// <summary>
        /// Same join and filters again, against the base view.
        /// </summary>
        public Task<List<ViewDocCostingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewDocCostingBase>()
               .Join(ids, costing => costing.Id, idsObject => idsObject, (costing, idsObject) => new { costing, idsObject })
                .Where(c => c.costing.Eid == _global.Eid
                            && c.costing.Active)
                .Select(h => h.costing);

            return Task.FromResult(_mapper.Map<List<ViewDocCostingBaseObject>>(query));
        }

        public async Task<DocCostingObject> GetByCode(string code)
        {
            // If several active rows of the Eid share a code, FirstOrDefault returns whichever the
            // query yields first.
            var q = await GetFilteredAsync(x => x.CostingCode == code && x.Eid == _global.Eid && x.Active);

            return q.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocCostingObject> GetFullByCode(string code)
        {
            var q = await GetViewFilteredAsync(x => x.CostingCode == code && x.Eid == _global.Eid && x.Active);

            return q.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocCostingBaseObject> GetBaseByCode(string code)
        {
            var q = await GetViewBaseFilteredAsync(x => x.CostingCode == code && x.Eid == _global.Eid && x.Active);

            return q.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// GetAllData takes its arguments in a different order from this signature (spName,
        /// foreignValue, then cmmKeyword), so keep them aligned when changing either.
        /// </summary>
        public async Task<List<DocCostingObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<DocCostingObject>>(await GetAllData<DocCosting>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocCostingObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocCostingObject>>(await GetAllData<ViewDocCosting>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocCostingBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocCostingBaseObject>>(await GetAllData<ViewDocCostingBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<DocCostingObject> Insert(DocCostingObject input)
        {
            // Wraps the single input in a one-element list; an empty result from the bulk insert
            // becomes BadRequest.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocCostingObject>> BulkInsert(List<DocCostingObject> input)
        {
            // The explicit type argument selects the generic base BulkInsert rather than this
            // method, so there is no recursion; its result is mapped back to the object type.
            return _mapper.Map<List<DocCostingObject>>(await this.BulkInsert<DocCostingObject>(input));
        }

        public async Task Update(DocCostingObject input)
        {
            // Called only for its check: GetById throws NotFound for a missing, inactive or
            // other-Eid record before anything is written. BulkUpdate itself does no such check.
            var _ = await GetById(input.Id);

            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<DocCostingObject> input)
        {
            await this.BulkUpdate<DocCostingObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The Active filter is left out on purpose so that an inactive record can still be
            // found and reactivated; the Eid filter still applies.
            var costing = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await Active(costing.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same lookup by code; if several rows of the Eid share the code, only the first one
            // found is changed.
            var costing = (await GetFilteredAsync(x => x.CostingCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await Active(costing.Id, active);
        }
    }
}
