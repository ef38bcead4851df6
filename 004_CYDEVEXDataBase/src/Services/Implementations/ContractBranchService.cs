/*
 * Serves contract-branch records in three shapes: the entity, a full view and a base view. Each
 * shape can be read by one id, by a list of ids or as a whole set, and the entity can also be
 * inserted, updated or switched on and off. Single-id reads use the base repository's filtered
 * helpers and turn an empty result into a NotFound ApiException. Id-list reads join an EF Core set
 * with the ids and map the rows with AutoMapper, while whole-set reads delegate to the base
 * GetAllData. Writes go through the base bulk operations, with Insert and Update wrapping one
 * object in a one-element list.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Every read here is restricted to the current company (_global.Eid) and, except the
    /// SetActiveById lookup, to active rows.
    /// </summary>
    public class ContractBranchService : BaseRepository<CntContractBranch, ViewCntContractBranch, ViewCntContractBranchBase, CYDEVEXContext>
    {
        private readonly ILogger<ContractBranchService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the company key that every query in this class compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ContractBranchService(
            ILogger<ContractBranchService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // The base constructor has already received context and global by this point, so these
            // checks only make a null argument fail with an ArgumentNullException naming it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CntContractBranchObject> GetById(int id)
        {
            // Only the first match is kept. An id that exists but is inactive or belongs to
            // another company gives an empty result, and so throws NotFound just like an unknown
            // id.
            var objs = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var obj = objs.FirstOrDefault();
            if (obj == null)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return obj;
        }

        public async Task<ViewCntContractBranchObject> GetFullById(int id)
        {
            // Same lookup and NotFound rule as GetById, read from the full view instead of the
            // entity table.
            var objs = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var obj = objs.FirstOrDefault();
            if (obj == null)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return obj;
        }

        public async Task<ViewCntContractBranchBaseObject> GetBaseById(int id)
        {
            var objs = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var obj = objs.FirstOrDefault();
            if (obj == null)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return obj;
        }

        public Task<List<CntContractBranchObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<CntContractBranch>();
            // The join keeps only rows whose Id is in the list, so ids without an active row of
            // this company are dropped silently. A repeated id repeats its row: ids [3, 3, 9] with
            // row 9 inactive yield row 3 twice.
            var obj = query.Join(ids, contractBranch => contractBranch.Id, idsObject => idsObject, (contractBranch, idsObject) => new { contractBranch, idsObject })
                    .Where(x => x.contractBranch.Eid == _global.Eid && x.contractBranch.Active)
                    .Select(x => x.contractBranch);
            // Mapping the query enumerates it synchronously, so the returned task is already
            // completed.
            return Task.FromResult(_mapper.Map<List<CntContractBranchObject>>(obj));
        }

        public Task<List<ViewCntContractBranchObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewCntContractBranch>();
            var obj = query.Join(ids, contractBranch => contractBranch.Id, idsObject => idsObject, (contractBranch, idsObject) => new { contractBranch, idsObject })
                    .Where(x => x.contractBranch.Eid == _global.Eid && x.contractBranch.Active)
                    .Select(x => x.contractBranch);
            return Task.FromResult(_mapper.Map<List<ViewCntContractBranchObject>>(obj));
        }

        public Task<List<ViewCntContractBranchBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewCntContractBranchBase>();
            var obj = query.Join(ids, contractBranch => contractBranch.Id, idsObject => idsObject, (contractBranch, idsObject) => new { contractBranch, idsObject })
                    .Where(x => x.contractBranch.Eid == _global.Eid && x.contractBranch.Active)
                    .Select(x => x.contractBranch);
            return Task.FromResult(_mapper.Map<List<ViewCntContractBranchBaseObject>>(obj));
        }

        /// <summary>
        /// The arguments are passed on in the order spName, foreignValue, cmmKeyword, so the
        /// keyword comes last there although it is first here.
        /// </summary>
        public async Task<List<CntContractBranchObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<CntContractBranchObject>>(await GetAllData<CntContractBranch>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewCntContractBranchObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewCntContractBranchObject>>(await GetAllData<ViewCntContractBranch>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewCntContractBranchBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewCntContractBranchBaseObject>>(await GetAllData<ViewCntContractBranchBase>(spName, foreignValue, cmmKeyword));

        public async Task<CntContractBranchObject> Insert(CntContractBranchObject input)
        {
            // Reuses the bulk path with a single element. An empty result is reported as
            // BadRequest rather than NotFound.
            var objs = await BulkInsert(new List<CntContractBranchObject> { input });
            var obj = objs.FirstOrDefault();
            if (obj == null)
                throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
            return obj;
        }

        public async Task<List<CntContractBranchObject>> BulkInsert(List<CntContractBranchObject> input)
        {
            // The call is qualified with base because this class declares a BulkInsert with the
            // same parameter type. Without the qualifier the call would bind to this method and
            // recurse.
            var output = _mapper.Map<List<CntContractBranchObject>>(await base.BulkInsert(input));
            return output;
        }

        public async Task Update(CntContractBranchObject input)
        {
            // The result is discarded. The call only throws NotFound for a missing, inactive or
            // foreign record, so an inactive record must be reactivated through SetActiveById
            // before it can be updated.
            await GetById(input.Id);
            await BulkUpdate(new List<CntContractBranchObject> { input });
        }

        public async Task BulkUpdate(List<CntContractBranchObject> input)
        {
            // Qualified with base for the same reason as in BulkInsert.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Any record of the current company is found here, active or not, so an inactive
            // record can be switched back on through this method; other ids throw 404 instead.
            var current = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The base Active receives the id read back from the record, after the lookup has
            // confirmed that the record belongs to this company.
            await Active(current.Id, active);
        }
    }
}
