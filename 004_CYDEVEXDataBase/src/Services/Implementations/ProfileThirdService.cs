/*
 * Reads and writes SegProfileThird records in three shapes: the table entity, a full view and a
 * base view, each mapped by AutoMapper to its own object type. Every by-id and id-set lookup is
 * limited to rows whose Eid matches the current Global.Eid and that are active. Single lookups
 * throw ApiException(404) when nothing matches, while set lookups just leave out ids that don't
 * match. Listing, inserting, bulk updating and toggling the active flag hand off to the inherited
 * generic repository methods. Update runs GetById first so that a write is only attempted on a
 * record the caller can read.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class ProfileThirdService : BaseRepository<SegProfileThird, ViewSegProfileThird, ViewSegProfileThirdBase, CYDEVEXContext>
    {
        private readonly ILogger<ProfileThirdService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor gets context and global before this body runs its null checks.
        /// </summary>
        public ProfileThirdService(ILogger<ProfileThirdService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<SegProfileThirdObject> GetById(int id)
        {
            // All three conditions must hold: for example, id 7 that exists but is inactive, or
            // that belongs to another Eid, yields the 404.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(404);
        }

        public async Task<ViewSegProfileThirdObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(404);
        }

        public async Task<ViewSegProfileThirdBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(404);
        }

        public Task<List<SegProfileThirdObject>> GetSetByIds(List<int> ids)
        {
            // Joins the entity set with the id list on Id, so a repeated id returns the record
            // once per occurrence, for example [3, 3] gives record 3 twice. Unknown, inactive or
            // other-tenant ids are dropped without error, and an empty list gives an empty result.
            // The query is run synchronously while mapping, and the finished task is returned.
            return Task.FromResult(_mapper.Map<List<SegProfileThirdObject>>(
                _context.Set<SegProfileThird>().Join(ids, profileThird => profileThird.Id, idsObject => idsObject, (profileThird, idsObject) => new { profileThird, idsObject })
                    .Where(profileThird => profileThird.profileThird.Eid == _global.Eid && profileThird.profileThird.Active)
                    .Select(profileThird => profileThird.profileThird)
            ));
        }

        public Task<List<ViewSegProfileThirdObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, applied to the full view.
            return Task.FromResult(_mapper.Map<List<ViewSegProfileThirdObject>>(
                _context.Set<ViewSegProfileThird>().Join(ids, profileThird => profileThird.Id, idsObject => idsObject, (profileThird, idsObject) => new { profileThird, idsObject })
                    .Where(profileThird => profileThird.profileThird.Eid == _global.Eid && profileThird.profileThird.Active)
                    .Select(profileThird => profileThird.profileThird)
            ));
        }

        public Task<List<ViewSegProfileThirdBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, applied to the base view.
            return Task.FromResult(_mapper.Map<List<ViewSegProfileThirdBaseObject>>(
                _context.Set<ViewSegProfileThirdBase>().Join(ids, profileThird => profileThird.Id, idsObject => idsObject, (profileThird, idsObject) => new { profileThird, idsObject })
                    .Where(profileThird => profileThird.profileThird.Eid == _global.Eid && profileThird.profileThird.Active)
                    .Select(profileThird => profileThird.profileThird)
            ));
        }

        public async Task<List<SegProfileThirdObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which
            // differs from this method's parameter order.
            return _mapper.Map<List<SegProfileThirdObject>>(await GetAllData<SegProfileThird>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewSegProfileThirdObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegProfileThirdObject>>(await GetAllData<ViewSegProfileThird>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewSegProfileThirdBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegProfileThirdBaseObject>>(await GetAllData<ViewSegProfileThirdBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<SegProfileThirdObject> Insert(SegProfileThirdObject input)
        {
            // Wraps the single input in a one-element list and returns its first result, or throws
            // 400 if the bulk call returned nothing.
            return (await BulkInsert(new List<SegProfileThirdObject> { input })).FirstOrDefault() ?? throw new ApiException(400);
        }

        public async Task<List<SegProfileThirdObject>> BulkInsert(List<SegProfileThirdObject> input)
        {
            // Explicit type argument selects the inherited generic BulkInsert rather than this
            // overload, then maps its result back.
            return _mapper.Map<List<SegProfileThirdObject>>(await BulkInsert<SegProfileThirdObject>(input));
        }

        public async Task Update(SegProfileThirdObject input)
        {
            // The result is discarded: the call exists only to throw 404 for a missing, inactive
            // or other-tenant record before any write.
            await GetById(input.Id);
            await BulkUpdate(new List<SegProfileThirdObject> { input });
        }

        public async Task BulkUpdate(List<SegProfileThirdObject> input)
        {
            // Unlike Update, no existence or tenant check is made here before the write.
            await BulkUpdate<SegProfileThirdObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup applies the tenant filter, but not the active filter, and throws 404 when it
            // rejects the record. Only the returned Id is passed on.
            var profileThird = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(404);
            // Because of this, a deactivated record can be reactivated here, whereas GetById would
            // reject it.
            await Active(profileThird.Id, active);
        }
    }
}
