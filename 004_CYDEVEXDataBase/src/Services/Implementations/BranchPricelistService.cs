/*
 * Reads, inserts, updates and toggles branch price list records, each read limited to the current
 * company held in Global. Single-record reads run an inherited filtered query and throw NotFound
 * when nothing matches. Set reads join a list of ids against the table or one of two views, and
 * list reads delegate to GetAllData. Writes funnel through the bulk methods, and Update checks
 * that the record is visible before writing.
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
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The same context and global are passed to the base repository and also kept in the fields
    /// below, so both sides query the same context instance.
    /// </summary>
    public class BranchPricelistService(ILogger<BranchPricelistService> logger, CYDEVEXContext context, Global global, IMapper mapper) : BaseRepository<TerBranchPricelist, ViewTerBranchPricelist, ViewTerBranchPricelistBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each field throws ArgumentNullException at construction, so a missing dependency fails
        /// when the service is built rather than on first use.
        /// </summary>
        private readonly ILogger<BranchPricelistService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        /// <summary>
        /// Matches on id, the current company's Eid and Active, so an inactive record or one from
        /// another company gives NotFound, not null.
        /// </summary>
        public async Task<TerBranchPricelistObject> GetById(int id)
        {
            var branchPricelists = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var dbObject = branchPricelists.FirstOrDefault();
            return dbObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            
        }

        /// <summary>
        /// Same filter as GetById, run against the full view type, with the same NotFound rule.
        /// </summary>
        public async Task<ViewTerBranchPricelistObject> GetFullById(int id)
        {
            var branchPricelists = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var dbObject = branchPricelists.FirstOrDefault();

            return dbObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        public async Task<ViewTerBranchPricelistBaseObject> GetBaseById(int id)
        {
            var branchPricelists = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var dbObject = branchPricelists.FirstOrDefault();

            return dbObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #region Sets
        /// <summary>
        /// Joining on the in-memory id list keeps one row per matching id, so ids [5, 5] returns
        /// record 5 twice, and an empty list returns an empty list.
        /// </summary>
        public Task<List<TerBranchPricelistObject>> GetSetByIds(List<int> ids)
        {

            var branchPricelists = _context.Set<TerBranchPricelist>();
            IQueryable<TerBranchPricelist> dbSet = from branchPricelist in branchPricelists.Join(ids, branchPricelist => branchPricelist.Id, idsObject => idsObject, (branchPricelist, idsObject) => new { branchPricelist, idsObject })
                                                   where branchPricelist.branchPricelist.Eid == _global.Eid && branchPricelist.branchPricelist.Active
                                                   select branchPricelist.branchPricelist;

            // The query runs synchronously inside the Map call as it enumerates dbSet;
            // Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<TerBranchPricelistObject>>(dbSet));
        }
        /// <summary>
        /// Same join and filter as GetSetByIds, over the full view set.
        /// </summary>
        public Task<List<ViewTerBranchPricelistObject>> GetFullSetByIds(List<int> ids)
        {
            var branchPricelists = _context.Set<ViewTerBranchPricelist>();
            IQueryable<ViewTerBranchPricelist> dbSet = from branchPricelist in branchPricelists.Join(ids, branchPricelist => branchPricelist.Id, idsObject => idsObject, (branchPricelist, idsObject) => new { branchPricelist, idsObject })
                                                       where branchPricelist.branchPricelist.Eid == _global.Eid && branchPricelist.branchPricelist.Active
                                                       select branchPricelist.branchPricelist;
            return Task.FromResult(_mapper.Map<List<ViewTerBranchPricelistObject>>(dbSet));
        }
        /// <summary>
        /// Same join and filter as GetSetByIds, over the base view set.
        /// </summary>
        public Task<List<ViewTerBranchPricelistBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var branchPricelists = _context.Set<ViewTerBranchPricelistBase>();
            IQueryable<ViewTerBranchPricelistBase> dbSet = from branchPricelist in branchPricelists.Join(ids, branchPricelist => branchPricelist.Id, idsObject => idsObject, (branchPricelist, idsObject) => new { branchPricelist, idsObject })
                                                       where branchPricelist.branchPricelist.Eid == _global.Eid && branchPricelist.branchPricelist.Active
                                                       select branchPricelist.branchPricelist;
            return Task.FromResult(_mapper.Map<List<ViewTerBranchPricelistBaseObject>>(dbSet));
        }
        #endregion
        public async Task<List<TerBranchPricelistObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {

            // GetAllData takes spName, foreignValue and cmmKeyword in that order, which differs
            // from this method's parameter order.
            return _mapper.Map<List<TerBranchPricelistObject>>(await GetAllData<TerBranchPricelist>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewTerBranchPricelistObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {

            return _mapper.Map<List<ViewTerBranchPricelistObject>>(await GetAllData<ViewTerBranchPricelist>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewTerBranchPricelistBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {

            return _mapper.Map<List<ViewTerBranchPricelistBaseObject>>(await GetAllData<ViewTerBranchPricelistBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Wraps the single input in a one-item list for BulkInsert; if that returns no rows, the
        /// call fails with BadRequest.
        /// </summary>
        public async Task<TerBranchPricelistObject> Insert(TerBranchPricelistObject input)
        {
            var branchPricelists = await BulkInsert([input]);
            var dbObject = branchPricelists.FirstOrDefault();
            return dbObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }
        public async Task<List<TerBranchPricelistObject>> BulkInsert(List<TerBranchPricelistObject> input)
        {
            // The generic base BulkInsert is called with the object type, and its result is mapped
            // again to the object list.
            return _mapper.Map<List<TerBranchPricelistObject>>(await BulkInsert<TerBranchPricelistObject>(input));
        }
        /// <summary>
        /// GetById runs first only as a guard: it throws NotFound unless the id is active and
        /// belongs to the current company, and its result is discarded.
        /// </summary>
        public async Task Update(TerBranchPricelistObject input)
        {
            await GetById(input.Id);
            // The caller's object is written as given, not merged with the record loaded above.
            await BulkUpdate([input]);
        }
        /// <summary>
        /// Unlike Update, this has no existence or company check on the incoming ids.
        /// </summary>
        public async Task BulkUpdate(List<TerBranchPricelistObject> input) => await BulkUpdate<TerBranchPricelistObject>(input);

        /// <summary>
        /// The lookup leaves out the Active condition, so an inactive record can be found and
        /// switched back on, unlike with GetById.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The id passed to Active comes from the loaded record, so only a record that passed
            // the company filter gets switched.
            var branchPricelist = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(branchPricelist.Id, active);
        }
    }
}
