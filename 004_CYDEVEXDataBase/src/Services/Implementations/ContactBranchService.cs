/*
 * Provides read, insert, update and activation operations for contact branch records, restricted
 * to the company in _global.Eid, on top of a generic repository base. Single-id reads filter by
 * id, company and Active, take the first match and throw NotFound when none is found. Set reads
 * join the table or one of two views against a list of ids, then map the rows through AutoMapper.
 * Writes go through the base bulk methods, and Update checks with GetById first.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Branch data service scoped to the company in _global.Eid; reads by id, except in
    /// SetActiveById, see only active rows of that company.
    /// </summary>
    public class ContactBranchService(
        ILogger<ContactBranchService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
        )
        : BaseRepository<
            TerContactBranch, 
            ViewTerContactBranch,
            ViewTerContactBranchBase,
            CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each null dependency is rejected when the object is built, so a missing registration
        /// fails at once rather than at the first query.
        /// </summary>
        private readonly ILogger<ContactBranchService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        public async Task<TerContactBranchObject> GetById(int id)
        {
            // A row that exists but is inactive or belongs to another company gives the same
            // NotFound as an id that does not exist. For example, id 5 owned by another company
            // ends with the NotFound exception.
            return (await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerContactBranchObject> GetFullById(int id)
        {
            return (await this.GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerContactBranchBaseObject> GetBaseById(int id)
        {
            return (await this.GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<TerContactBranchObject>> GetSetByIds(List<int> ids)
        {
            // The inner join gives one row per matching pair, so a repeated id returns its row
            // repeated. Ids with no active row of this company are dropped without an error, and
            // an empty id list gives an empty result.
            IEnumerable<TerContactBranch> innerJoin = _context.Set<TerContactBranch>()
                .Join(ids, contactBranch => contactBranch.Id, idsObject => idsObject, (contactBranch, idsObject) => new { contactBranch, idsObject })
                .Where(h => h.contactBranch.Eid == _global.Eid && h.contactBranch.Active == true)
                .Select(h => h.contactBranch);
            // The query is lazy until the mapper enumerates it here, so the database work runs
            // synchronously. Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<TerContactBranchObject>>(innerJoin));
        }

        public Task<List<ViewTerContactBranchObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, but it reads the full view.
            IEnumerable<ViewTerContactBranch> innerJoin = _context.Set<ViewTerContactBranch>()
                .Join(ids, contactBranch => contactBranch.Id, idsObject => idsObject, (contactBranch, idsObject) => new { contactBranch, idsObject })
                .Where(h => h.contactBranch.Eid == _global.Eid && h.contactBranch.Active == true)
                .Select(h => h.contactBranch);
            return Task.FromResult(_mapper.Map<List<ViewTerContactBranchObject>>(innerJoin));
        }

        public Task<List<ViewTerContactBranchBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, but it reads the base view.
            IEnumerable<ViewTerContactBranchBase> innerJoin = _context.Set<ViewTerContactBranchBase>()
                .Join(ids, contactBranch => contactBranch.Id, idsObject => idsObject, (contactBranch, idsObject) => new { contactBranch, idsObject })
                .Where(h => h.contactBranch.Eid == _global.Eid && h.contactBranch.Active == true)
                .Select(h => h.contactBranch);
            return Task.FromResult(_mapper.Map<List<ViewTerContactBranchBaseObject>>(innerJoin));
        }

        public async Task<List<TerContactBranchObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The type argument chooses which table or view GetAllData reads, and the result is
            // mapped to the matching object type.
            return _mapper.Map<List<TerContactBranchObject>>(await this.GetAllData<TerContactBranch>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewTerContactBranchObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewTerContactBranchObject>>(await this.GetAllData<ViewTerContactBranch>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewTerContactBranchBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewTerContactBranchBaseObject>>(await this.GetAllData<ViewTerContactBranchBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<TerContactBranchObject> Insert(TerContactBranchObject input)
        {
            // The single item goes through the bulk path. If that path returns no rows,
            // FirstOrDefault yields null and the call ends in BadRequest.
            return (await this.BulkInsert(
                new List<TerContactBranchObject>
                {
                    input
                })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<TerContactBranchObject>> BulkInsert(List<TerContactBranchObject> input)
        {
            // The explicit type argument selects the base class's generic BulkInsert, so this
            // method does not call itself.
            return _mapper.Map<List<TerContactBranchObject>>(await this.BulkInsert<TerContactBranchObject>(input));
        }

        public async Task Update(TerContactBranchObject input)
        {
            //Verify it exists
            await this.GetById(input.Id);
            // The update is reached only when GetById found the row, so inactive rows and rows of
            // other companies cannot be updated this way.
            await this.BulkUpdate(
                new List<TerContactBranchObject>
                {
                    input
                });
        }

        public async Task BulkUpdate(List<TerContactBranchObject> input)
        {
            // The explicit type argument selects the base generic overload instead of calling this
            // method again.
            await this.BulkUpdate<TerContactBranchObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Looking the row up first means only a row of the current company can be toggled,
            // active or not, so an inactive row can be switched back on through this method.
            TerContactBranchObject terContactBranch = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The Id comes from the row that was found, so it equals the id that was passed in,
            // and it is used only after the company check succeeded.
            await this.Active(terContactBranch.Id, active);
        }
    }
}
