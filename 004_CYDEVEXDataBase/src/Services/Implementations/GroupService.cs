/*
 * Reads and writes groups for the tenant identified by _global.Eid, on top of the generic
 * BaseRepository. Reads come in three shapes: the group table, a full view and a base view, each
 * fetched by id, by code, by an id list or through GetAll. Single lookups throw NotFound when
 * nothing matches, while list lookups drop unmatched ids. Writes go through the base class's bulk
 * methods, and Update and SetActive first confirm that the group exists for the tenant.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class GroupService : BaseRepository<SegGroup, ViewSegGroup, ViewSegGroupBase, CYDEVEXContext>
    {
        private readonly ILogger<GroupService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The context and Global are handed to the base repository and also kept here, because the
        /// id-list queries and the Eid filters use them directly.
        /// </summary>
        public GroupService(ILogger<GroupService> logger, CYDEVEXContext context,
            Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<SegGroupObject> GetById(int id)
        {
            // Every lookup is limited to the current tenant's Eid and, except in SetActiveById and
            // SetActiveByCode, to active rows. A missing, inactive or foreign group all give the
            // same NotFound.
            return (await GetFilteredAsync(x => x.Id == id
                            && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        public async Task<ViewSegGroupObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id
                            && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        public async Task<ViewSegGroupBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id
                            && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        /// <summary>
        /// Unlike the single lookups, this never throws: ids that are missing, inactive or owned by
        /// another tenant are simply absent from the result, and an empty ids list gives an empty
        /// list.
        /// </summary>
        public Task<List<SegGroupObject>> GetSetByIds(List<int> ids)
        {
            var q = from groupObj in _context.Set<SegGroup>()
                    join idsObject in ids on groupObj.Id equals idsObject
                    where groupObj.Eid == _global.Eid && groupObj.Active
                    select groupObj;

            // The query runs synchronously inside Map, before the task is created, so the caller's
            // thread does the database work and Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<SegGroupObject>>(q));
        }
        /// <summary>
        /// Same join and filters as GetSetByIds, but read from the full view.
        /// </summary>
        public Task<List<ViewSegGroupObject>> GetFullSetByIds(List<int> ids)
        {
            var q = from groupObj in _context.Set<ViewSegGroup>()
                    join idsObject in ids on groupObj.Id equals idsObject
                    where groupObj.Eid == _global.Eid && groupObj.Active
                    select groupObj;

            return Task.FromResult(_mapper.Map<List<ViewSegGroupObject>>(q));
        }
        /// <summary>
        /// Same join and filters as GetSetByIds, but read from the base view.
        /// </summary>
        public Task<List<ViewSegGroupBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var q = from groupObj in _context.Set<ViewSegGroupBase>()
                    join idsObject in ids on groupObj.Id equals idsObject
                    where groupObj.Eid == _global.Eid && groupObj.Active
                    select groupObj;

            return Task.FromResult(_mapper.Map<List<ViewSegGroupBaseObject>>(q));
        }
        /// <summary>
        /// Codes are compared exactly. If several active rows of the tenant share a code,
        /// FirstOrDefault returns one of them without raising an error.
        /// </summary>
        public async Task<SegGroupObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(x => x.GroupCode == code
                            && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        public async Task<ViewSegGroupObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.GroupCode == code
                            && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        public async Task<ViewSegGroupBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.GroupCode == code
                            && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        /// <summary>
        /// The three arguments go to the base GetAllData in a different order (spName,
        /// foreignValue, cmmKeyword), so any change to that signature must keep them lined up.
        /// </summary>
        public async Task<List<SegGroupObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<SegGroupObject>>(
                await GetAllData<SegGroup>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewSegGroupObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegGroupObject>>(
                await GetAllData<ViewSegGroup>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewSegGroupBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegGroupBaseObject>>(
                await GetAllData<ViewSegGroupBase>(spName, foreignValue, cmmKeyword));
        }
        /// <summary>
        /// The single insert reuses the bulk path with a one-item list. An empty result becomes
        /// BadRequest rather than a null.
        /// </summary>
        public async Task<SegGroupObject> Insert(SegGroupObject input)
        {
            return (await BulkInsert(new List<SegGroupObject> { input })).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }
        /// <summary>
        /// The explicit type argument makes this call the base class's generic BulkInsert and not
        /// this overload, so it does not recurse.
        /// </summary>
        public async Task<List<SegGroupObject>> BulkInsert(List<SegGroupObject> input)
        {
            return _mapper.Map<List<SegGroupObject>>(await BulkInsert<SegGroupObject>(input));
        }
        /// <summary>
        /// GetById runs first as an existence check: an update of a group that is inactive or
        /// belongs to another tenant fails with NotFound before anything is written.
        /// </summary>
        public async Task Update(SegGroupObject input)
        {
            await GetById(input.Id);
            await BulkUpdate(new List<SegGroupObject> { input });
        }
        /// <summary>
        /// No existence, Eid or Active check is made here, so callers of BulkUpdate get none of the
        /// protection that Update gives.
        /// </summary>
        public async Task BulkUpdate(List<SegGroupObject> input)
        {
            await BulkUpdate<SegGroupObject>(input);
        }
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup sees active and inactive groups of the current tenant. An inactive group
            // therefore is found here, so this path can switch it back on.
            var objectModel = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Active receives the id of the row that was found, not the argument itself, so the
            // tenant check above governs the write.
            await Active(objectModel.Id, active);
        }
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must match a group of the current tenant,
            // active or not, or NotFound is thrown.
            var objectModel = (await GetFilteredAsync(x => x.GroupCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The code is resolved to the group's id, and the switch is then made by id through
            // the base Active method.
            await Active(objectModel.Id, active);
        }
    }
}
