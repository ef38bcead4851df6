/*
 * Provides tenant-scoped reads, inserts, updates and active-flag switching for user catalog
 * equipment records, each read offered in three shapes: the table entity, a full view and a base
 * view. Reads filter on the current tenant's Eid from Global and on Active. Single lookups throw
 * NotFound on a miss, while set lookups join a caller-supplied id list against the matching set.
 * Single-item insert and update wrap the input in a one-element list and reuse the bulk methods of
 * the base repository, and Update first runs GetById as an existence check.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System.Linq.Expressions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three type arguments are the table entity, the full view and the base view, which is why
    /// each read comes in three variants, one per type.
    /// </summary>
    public class UserCatalogEquipmentService : BaseRepository<SegUserCatalogEquipment, ViewSegUserCatalogEquipment, ViewSegUserCatalogEquipmentBase, CYDEVEXContext>
    {
        private readonly ILogger<UserCatalogEquipmentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every read here compares against, tying results to the current
        /// tenant.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;


        /// <summary>
        /// The base class receives context and global as well, while this class keeps its own
        /// copies for the queries below; any null argument throws ArgumentNullException.
        /// </summary>
        public UserCatalogEquipmentService(ILogger<UserCatalogEquipmentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<SegUserCatalogEquipmentObject> GetById(int id)
        {
            // Every single Get lookup is limited to the current tenant and to active rows, and a
            // miss is reported as NotFound rather than null.
            var entityObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entityObject;
        }

        public async Task<ViewSegUserCatalogEquipmentObject> GetFullById(int id)
        {
            var entityObject = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entityObject;
        }

        public async Task<ViewSegUserCatalogEquipmentBaseObject> GetBaseById(int id)
        {
            var entityObject = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entityObject;
        }

        /// <summary>
        /// Inner join of the set with the id list: ids that are missing, inactive or belong to
        /// another tenant are dropped without error, so the result can be shorter than the input,
        /// and repeated ids repeat rows. For example, ids [3, 3, 7] with 3 active in this tenant
        /// and 7 inactive gives two copies of 3. The query runs synchronously inside Map, and
        /// Task.FromResult wraps the finished list.
        /// </summary>
        public Task<List<SegUserCatalogEquipmentObject>> GetSetByIds(List<int> ids)
        {
            var entityObjects = _context.Set<SegUserCatalogEquipment>()
                .Join(ids, userCatalogEquipment => userCatalogEquipment.Id, idsObject => idsObject, (userCatalogEquipment, idsObject) => new { userCatalogEquipment, idsObject })
                .Where(joined => joined.userCatalogEquipment.Eid == _global.Eid && joined.userCatalogEquipment.Active)
                .Select(joined => joined.userCatalogEquipment);
            return Task.FromResult(_mapper.Map<List<SegUserCatalogEquipmentObject>>(entityObjects));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, run against the full view.
        /// </summary>
        public Task<List<ViewSegUserCatalogEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            var entityObjects = _context.Set<ViewSegUserCatalogEquipment>()
                .Join(ids, userCatalogEquipment => userCatalogEquipment.Id, idsObject => idsObject, (userCatalogEquipment, idsObject) => new { userCatalogEquipment, idsObject })
                .Where(joined => joined.userCatalogEquipment.Eid == _global.Eid && joined.userCatalogEquipment.Active)
                .Select(joined => joined.userCatalogEquipment);
            return Task.FromResult(_mapper.Map<List<ViewSegUserCatalogEquipmentObject>>(entityObjects));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, run against the base view.
        /// </summary>
        public Task<List<ViewSegUserCatalogEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var entityObjects = _context.Set<ViewSegUserCatalogEquipmentBase>()
                .Join(ids, userCatalogEquipment => userCatalogEquipment.Id, idsObject => idsObject, (userCatalogEquipment, idsObject) => new { userCatalogEquipment, idsObject })
                .Where(joined => joined.userCatalogEquipment.Eid == _global.Eid && joined.userCatalogEquipment.Active)
                .Select(joined => joined.userCatalogEquipment);
            return Task.FromResult(_mapper.Map<List<ViewSegUserCatalogEquipmentBaseObject>>(entityObjects));
        }

        /// <summary>
        /// The keyword is passed last to GetAllData, after spName and foreignValue, whereas it
        /// comes first in this method's own parameters.
        /// </summary>
        public async Task<List<SegUserCatalogEquipmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<SegUserCatalogEquipmentObject>>(await GetAllData<SegUserCatalogEquipment>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewSegUserCatalogEquipmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegUserCatalogEquipmentObject>>(await GetAllData<ViewSegUserCatalogEquipment>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewSegUserCatalogEquipmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegUserCatalogEquipmentBaseObject>>(await GetAllData<ViewSegUserCatalogEquipmentBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// An empty result from the bulk insert is reported as BadRequest instead of returning
        /// null.
        /// </summary>
        public async Task<SegUserCatalogEquipmentObject> Insert(SegUserCatalogEquipmentObject input)
        {
            return (await BulkInsert(new List<SegUserCatalogEquipmentObject>() { input })).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument calls the base repository's generic BulkInsert rather than
        /// this overload, and its result is mapped back to the object type.
        /// </summary>
        public async Task<List<SegUserCatalogEquipmentObject>> BulkInsert(List<SegUserCatalogEquipmentObject> input)
        {
            return _mapper.Map<List<SegUserCatalogEquipmentObject>>(await BulkInsert<SegUserCatalogEquipmentObject>(input));
        }

        public async Task Update(SegUserCatalogEquipmentObject input)
        {
            // The result is discarded and the call serves only as a guard: an id that is absent,
            // belongs to another tenant or is inactive throws NotFound before anything is written,
            // so inactive rows cannot be changed through Update.
            _ = await GetById(input.Id);
            await this.BulkUpdate(new List<SegUserCatalogEquipmentObject>() { input });
        }

        /// <summary>
        /// No existence or tenant check is made here, unlike Update, so callers of this method
        /// bypass that guard.
        /// </summary>
        public async Task BulkUpdate(List<SegUserCatalogEquipmentObject> input)
        {
            await BulkUpdate<SegUserCatalogEquipmentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds rows of the current tenant, active or not, so an entry that is
            // already inactive can be switched back on through this method; any other id throws
            // NotFound.
            var entityObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Uses the id of the row that was found and leaves the flag change to the base
            // repository's Active method.
            await this.Active(entityObject.Id, active);
        }
    }
}
