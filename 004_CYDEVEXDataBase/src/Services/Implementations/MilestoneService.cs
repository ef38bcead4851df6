/*
 * Serves milestone records in three shapes: the ProMilestone table and the ViewProMilestone and
 * ViewProMilestoneBase views, each mapped to its own object type. Every read is limited to rows
 * whose Eid equals _global.Eid. Id and code reads also require Active and throw a NotFound
 * ApiException when nothing matches. Writes pass through the base class's generic bulk methods.
 * Update first runs GetById, so it only reaches BulkUpdate for an existing active row. The
 * activation switches look rows up without the Active filter.
 */
using AutoMapper;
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
    /// Id and code lookups, listing, bulk writes and the Active switch come from the base
    /// repository. This class adds the Eid and Active filters and the mapping to object types.
    /// </summary>
    public class MilestoneService : BaseRepository<ProMilestone, ViewProMilestone, ViewProMilestoneBase, CYDEVEXContext>
    {
        private readonly ILogger<MilestoneService> _logger;
        /// <summary>
        /// Kept besides the base copy so the id-set reads can build their own joins on the
        /// context's sets.
        /// </summary>
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor runs before the null checks in the body, so base receives context
        /// and global before they are validated.
        /// </summary>
        public MilestoneService(
            ILogger<MilestoneService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        )
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        //get
        #region Get
        public async Task<ProMilestoneObject> GetById(int id)
        {
            // If several rows match, FirstOrDefault keeps only the first. An inactive row counts
            // as missing and gives NotFound.
            return (
                    await GetFilteredAsync((x) => x.Id == id && x.Eid == _global.Eid && x.Active)
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewProMilestoneObject> GetFullById(int id)
        {
            return (
                    await GetViewFilteredAsync((x) => x.Id == id && x.Eid == _global.Eid && x.Active)
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewProMilestoneBaseObject> GetBaseById(int id)
        {
            return (
                    await GetViewBaseFilteredAsync(
                        (x) => x.Id == id && x.Eid == _global.Eid && x.Active
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Pairs each requested id with the matching rows, then keeps only active rows with the
        /// current Eid.
        /// </summary>
        public Task<List<ProMilestoneObject>> GetSetByIds(List<int> ids)
        {
            // Join yields one row per matching pair, so repeated ids repeat results. For ids
            // [3,3,5] with both rows active, milestone 3 comes back twice and 5 once. Unknown ids
            // are dropped silently, and an empty list gives an empty result, not NotFound.
            var proMilestones = _context
                .Set<ProMilestone>()
                .Join(ids, milestone => milestone.Id, idsObject => idsObject, (milestone, idsObject) => new { milestone, idsObject })
                .Where(h => h.milestone.Eid == _global.Eid && h.milestone.Active)
                .Select(h => h.milestone);

            // The query is deferred until the mapper enumerates it here. The work is synchronous,
            // and Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<ProMilestoneObject>>(proMilestones));
        }

        public Task<List<ViewProMilestoneObject>> GetFullSetByIds(List<int> ids)
        {
            var proMilestones = _context
                .Set<ViewProMilestone>()
                .Join(ids, milestone => milestone.Id, idsObject => idsObject, (milestone, idsObject) => new { milestone, idsObject })
                .Where(h => h.milestone.Eid == _global.Eid && h.milestone.Active)
                .Select(h => h.milestone);

            return Task.FromResult(_mapper.Map<List<ViewProMilestoneObject>>(proMilestones));
        }

        public Task<List<ViewProMilestoneBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var proMilestones = _context
                .Set<ViewProMilestoneBase>()
                .Join(ids, milestone => milestone.Id, idsObject => idsObject, (milestone, idsObject) => new { milestone, idsObject })
                .Where(h => h.milestone.Eid == _global.Eid && h.milestone.Active)
                .Select(h => h.milestone);

            return Task.FromResult(_mapper.Map<List<ViewProMilestoneBaseObject>>(proMilestones));
        }

        /// <summary>
        /// Code matching uses plain equality. A null code compares against MilestoneCode like any
        /// other value.
        /// </summary>
        public async Task<ProMilestoneObject> GetByCode(string code)
        {
            return (
                    await GetFilteredAsync(
                        (x) => x.MilestoneCode == code && x.Eid == _global.Eid && x.Active
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewProMilestoneObject> GetFullByCode(string code)
        {
            return (
                    await GetViewFilteredAsync(
                        (x) => x.MilestoneCode == code && x.Eid == _global.Eid && x.Active
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewProMilestoneBaseObject> GetBaseByCode(string code)
        {
            return (
                    await GetViewBaseFilteredAsync(
                        (x) => x.MilestoneCode == code && x.Eid == _global.Eid && x.Active
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<ProMilestoneObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            // The arguments reach GetAllData in a different order from this method's parameters:
            // spName, then foreignValue, then cmmKeyword.
            return _mapper.Map<List<ProMilestoneObject>>(
                await GetAllData<ProMilestone>(spName, foreignValue, cmmKeyword)
            );
        }

        public async Task<List<ViewProMilestoneObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            return _mapper.Map<List<ViewProMilestoneObject>>(
                await GetAllData<ViewProMilestone>(spName, foreignValue, cmmKeyword)
            );
        }

        public async Task<List<ViewProMilestoneBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewProMilestoneBaseObject>>(
                await GetAllData<ViewProMilestoneBase>(spName, foreignValue, cmmKeyword)
            );
        }

        #endregion

        //insert
        public async Task<ProMilestoneObject> Insert(ProMilestoneObject input)
        {
            // The single object is wrapped in a one-item list. If the bulk insert returns an empty
            // list, the call fails with BadRequest instead of returning null.
            return (await BulkInsert([input])).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ProMilestoneObject>> BulkInsert(List<ProMilestoneObject> input)
        {
            // The explicit type argument binds this call to the generic base method. It cannot
            // bind to this non-generic overload, so it does not recurse.
            return _mapper.Map<List<ProMilestoneObject>>(await BulkInsert<ProMilestoneObject>(input));
        }

        //update
        public async Task Update(ProMilestoneObject input)
        {
            // An inactive or other-Eid milestone fails here with NotFound. The write below only
            // happens after this check passes.
            await GetById(input.Id); //check if exist
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<ProMilestoneObject> input)
        {
            // No existence or Eid check happens here. Callers that go straight to BulkUpdate skip
            // the guard that Update applies.
            await BulkUpdate<ProMilestoneObject>(input);
        }

        //delete
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches active and inactive rows of the current tenant. An inactive
            // milestone can be switched back on here; a missing or other-tenant id raises 404.
            var item = (await GetFilteredAsync((x) => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound); //check if exist
            // Uses the id from the found row, not the argument, though the two are equal on this
            // path.
            await Active(item.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The lookup is by code but the switch goes by the id it finds. It has the same
            // tenant-only rule as the id path.
            var item = (await GetFilteredAsync((x) => x.MilestoneCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound); //check if exist
            // If several rows share the code within the same Eid, only the first found is
            // switched.
            await Active(item.Id, active);
        }
    }
}
