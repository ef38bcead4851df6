/*
 * Reads and writes setting-service records through BaseRepository, always limited to the tenant in
 * `_global.Eid`. Single-record reads go through the base filtered helpers in three shapes: the
 * entity, the full view and the base view. Reads also keep only active rows and throw NotFound
 * when nothing matches. Set reads join the context's DbSet against an in-memory id list and map
 * the rows with AutoMapper. Writes hand lists to the base bulk methods, and the single-record
 * versions wrap their input in a one-element list.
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
    public class SettingServiceService : BaseRepository<GenSettingService, ViewGenSettingService, ViewGenSettingServiceBase, CYDEVEXContext>
    {
        private readonly ILogger<SettingServiceService> _logger;
        /// <summary>
        /// Kept alongside the base copy because the set lookups query the DbSet directly rather
        /// than through a base helper.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Each filter lambda reads `_global.Eid` when the query runs, so results follow whatever
        /// tenant the instance holds at call time.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public SettingServiceService(
            ILogger<SettingServiceService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<GenSettingServiceObject> GetById(int id)
        {
            // The Active condition means a deactivated id fails exactly like a missing or foreign
            // one.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            // If more than one row matched, only the first is returned.
            var settingService = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingService;
        }

        public async Task<ViewGenSettingServiceObject> GetFullById(int id)
        {
            // Same filter as GetById, but it reads from the full view and returns that view's
            // object type.
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            var settingService = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingService;
        }

        public async Task<ViewGenSettingServiceBaseObject> GetBaseById(int id)
        {
            // Same filter again, against the base view.
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            var settingService = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingService;
        }

        public Task<List<GenSettingServiceObject>> GetSetByIds(List<int> ids)
        {
            // This bypasses the base helpers, so the tenant and Active conditions in the where
            // clause are the only filtering applied.
            var query = _context.Set<GenSettingService>();
            // Join semantics yield one row per matching list element. For ids [5, 5], an active
            // row with Id 5 appears twice, and an empty list yields an empty result.
            var result = from settingService in query
                         join idsObject in ids
                         on settingService.Id equals idsObject
                         where settingService.Eid == _global.Eid && settingService.Active
                         select settingService;

            // The query runs only when the mapper enumerates it. All database work therefore
            // happens synchronously here, before the already-completed task is returned.
            var listResult = _mapper.Map<List<GenSettingServiceObject>>(result);

            return Task.FromResult(listResult);
        }

        public Task<List<ViewGenSettingServiceObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewGenSettingService>();
            var result = from settingService in query
                         join idsObject in ids
                         on settingService.Id equals idsObject
                         where settingService.Eid == _global.Eid && settingService.Active
                         select settingService;

            // As in GetSetByIds, the view query runs during mapping on the calling thread.
            var listResult = _mapper.Map<List<ViewGenSettingServiceObject>>(result);

            return Task.FromResult(listResult);
        }

        public Task<List<ViewGenSettingServiceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewGenSettingServiceBase>();
            var result = from settingService in query
                         join idsObject in ids
                         on settingService.Id equals idsObject
                         where settingService.Eid == _global.Eid && settingService.Active
                         select settingService;

            // Ids that are missing, inactive or belong to another tenant are silently dropped from
            // the result rather than raising NotFound.
            var listResult = _mapper.Map<List<ViewGenSettingServiceBaseObject>>(result);

            return Task.FromResult(listResult);
        }

        public async Task<GenSettingServiceObject> GetByCode(string code)
        {
            // A code that matches nothing, matches only an inactive row, or matches another
            // tenant's row throws NotFound.
            var result = await GetFilteredAsync(x => x.SettingServiceCode == code
                                                       && x.Eid == _global.Eid && x.Active);

            var settingService = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingService;
        }

        public async Task<ViewGenSettingServiceObject> GetFullByCode(string code)
        {
            var result = await GetViewFilteredAsync(x => x.SettingServiceCode == code
                                                       && x.Eid == _global.Eid && x.Active);

            var settingService = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingService;
        }

        public async Task<ViewGenSettingServiceBaseObject> GetBaseByCode(string code)
        {
            var result = await GetViewBaseFilteredAsync(x => x.SettingServiceCode == code
                                                       && x.Eid == _global.Eid && x.Active);

            var settingService = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingService;
        }

        public async Task<List<GenSettingServiceObject>> GetAll(string cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            // The base helper takes the arguments in the order spName, foreignValue, keyword,
            // which differs from this method's parameter order.
            var result = _mapper.Map<List<GenSettingServiceObject>>(
                await GetAllData<GenSettingService>(spName, foreignValue, cmmKeyword));
            return result;
        }

        public async Task<List<ViewGenSettingServiceObject>> GetAllFull(string cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            // Same pass-through as GetAll, but typed to the full view.
            var result = _mapper.Map<List<ViewGenSettingServiceObject>>(
                await GetAllData<ViewGenSettingService>(spName, foreignValue, cmmKeyword));
            return result;
        }

        public async Task<List<ViewGenSettingServiceBaseObject>> GetAllBase(string cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            // Same pass-through again, typed to the base view.
            var result = _mapper.Map<List<ViewGenSettingServiceBaseObject>>(
                await GetAllData<ViewGenSettingServiceBase>(spName, foreignValue, cmmKeyword));
            return result;
        }

        public async Task<GenSettingServiceObject> Insert(GenSettingServiceObject input)
        {
            // The single record is wrapped in a one-element list. An empty result from the bulk
            // path becomes BadRequest rather than NotFound.
            var result = await BulkInsert([input]);

            var settingService = result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

            return settingService;
        }

        public async Task<List<GenSettingServiceObject>> BulkInsert(List<GenSettingServiceObject> input)
        {
            // The base method's output is mapped once more into the same object type before it is
            // returned.
            var result = _mapper.Map<List<GenSettingServiceObject>>(await BulkInsert<GenSettingServiceObject>(input));

            return result;
        }

        public async Task Update(GenSettingServiceObject input)
        {
            // This result is discarded. The call only guards the update, so an id that is missing,
            // inactive or from another tenant throws NotFound and nothing is written.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<GenSettingServiceObject> input)
        {
            // Unlike Update, this path performs no existence, tenant or Active check before
            // passing the list to the base method.
            await BulkUpdate<GenSettingServiceObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Only a record of the current tenant, active or not, passes this lookup. Any other id
            // ends in NotFound before Active is called.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var object_ = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Only the resolved Id is passed on, so the state change applies to the record that
            // the tenant-filtered lookup found.
            await Active(object_.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to an id through the tenant filter, whether the record is active
            // or not. Active then acts on that id.
            var result = await GetFilteredAsync(x => x.SettingServiceCode == code && x.Eid == _global.Eid);
            var object_ = result.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // SetActiveById and SetActiveByCode differ only in the lookup key; they reach Active
            // the same way.
            await Active(object_.Id, active);
        }
    }
}
