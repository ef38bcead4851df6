/*
 * Serves notification records for the current tenant in three shapes: the GenNotification entity,
 * the ViewGenNotification view and the ViewGenNotificationBase view. Each shape is read through a
 * matching helper inherited from BaseRepository, and AutoMapper turns the results into transport
 * objects. Every read filters on the tenant id from Global and, except the activation methods, on
 * the Active flag. Single-record lookups throw a NotFound ApiException instead of returning null.
 * Writes are passed to the base bulk insert, update and activation routines.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three type arguments pick the entity and the two views that the base Filtered,
    /// ViewFiltered and ViewBaseFiltered helpers query.
    /// </summary>
    public class NotificationService : BaseRepository<GenNotification, ViewGenNotification, ViewGenNotificationBase, CYDEVEXContext>

    {
        private readonly ILogger<NotificationService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        /// <summary>
        /// Any null dependency fails construction at once with ArgumentNullException. The context
        /// and Global are also handed to the base repository.
        /// </summary>
        public NotificationService(ILogger<NotificationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<GenNotificationObject> GetById(int id)
        {
            // Every GetBy lookup applies the same three filters: the key, the current
            // tenant's Eid and Active. A record that fails any of them reports the same not-found
            // error.
            var notifications = await GetFilteredAsync(x => x.Id == id
                                           && x.Eid == _global.Eid
                                           && x.Active);
            // When more than one row passes the filters, the first one returned is used.
            return notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenNotificationObject> GetFullById(int id)
        {
            var notifications = await GetViewFilteredAsync(x => x.Id == id
                                           && x.Eid == _global.Eid
                                           && x.Active);
            return notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenNotificationBaseObject> GetBaseById(int id)
        {
            var notifications = await GetViewBaseFilteredAsync(x => x.Id == id
                                           && x.Eid == _global.Eid
                                           && x.Active);
            return notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The query is only built here and runs when the mapper enumerates it. The returned task
        /// is therefore already complete and the database work happens synchronously. Ids that
        /// match no active tenant record are dropped, so this can return an empty list rather than
        /// throwing.
        /// </summary>
        public Task<List<GenNotificationObject>> GetSetByIds(List<int> ids)
        {
            var data = from notification in _context.Set<GenNotification>()
                       join idsObject in ids on notification.Id equals idsObject
                       where notification.Eid == _global.Eid && notification.Active
                       select notification;
            return Task.FromResult(_mapper.Map<List<GenNotificationObject>>(data));
        }

        /// <summary>
        /// Works the same way as GetSetByIds, but reads from the full view.
        /// </summary>
        public Task<List<ViewGenNotificationObject>> GetFullSetByIds(List<int> ids)
        {
            var data = from notification in _context.Set<ViewGenNotification>()
                       join idsObject in ids on notification.Id equals idsObject
                       where notification.Eid == _global.Eid && notification.Active
                       select notification;
            return Task.FromResult(_mapper.Map<List<ViewGenNotificationObject>>(data));
        }

        /// <summary>
        /// Works the same way as GetSetByIds, but reads from the base view.
        /// </summary>
        public Task<List<ViewGenNotificationBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var data = from notification in _context.Set<ViewGenNotificationBase>()
                       join idsObject in ids on notification.Id equals idsObject
                       where notification.Eid == _global.Eid && notification.Active
                       select notification;
            return Task.FromResult(_mapper.Map<List<ViewGenNotificationBaseObject>>(data));
        }

        /// <summary>
        /// If several active records in the tenant share the code, only the first one returned is
        /// given back.
        /// </summary>
        public async Task<GenNotificationObject> GetByCode(string code)
        {
            var notifications = await GetFilteredAsync(x => x.NotificationCode == code
                                           && x.Eid == _global.Eid
                                           && x.Active);
            return notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenNotificationObject> GetFullByCode(string code)
        {
            var notifications = await GetViewFilteredAsync(x => x.NotificationCode == code
                                           && x.Eid == _global.Eid
                                           && x.Active);
            return notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenNotificationBaseObject> GetBaseByCode(string code)
        {
            var notifications = await GetViewBaseFilteredAsync(x => x.NotificationCode == code
                                           && x.Eid == _global.Eid
                                           && x.Active);
            return notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }




        /// <summary>
        /// The spName, foreignValue and cmmKeyword arguments are passed to the base GetAllData
        /// helper as they are. The entity rows it returns are then mapped to transport objects.
        /// </summary>
        public async Task<List<GenNotificationObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<GenNotificationObject>>(await GetAllData<GenNotification>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGenNotificationObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenNotificationObject>>(await GetAllData<ViewGenNotification>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGenNotificationBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenNotificationBaseObject>>(await GetAllData<ViewGenNotificationBase>(spName, foreignValue, cmmKeyword));
        }



        public async Task<GenNotificationObject> Insert(GenNotificationObject input)
        {
            // A single record goes through the bulk path as a one-item list. If the bulk insert
            // returns nothing, BadRequest is raised instead of a null result.
            return ( await BulkInsert(new List<GenNotificationObject>() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }
        public async Task<List<GenNotificationObject>> BulkInsert(List<GenNotificationObject> input)
        {
            List<GenNotificationObject> response;


            // The base insert returns persisted rows, so callers receive the values as they came
            // back from base.BulkInsert, mapped into transport objects.
            response = _mapper.Map<List<GenNotificationObject>>(await base.BulkInsert(input));

            return response;
        }

        public async Task Update(GenNotificationObject input)
        {
            // The result is discarded. This call only checks that the id exists, belongs to the
            // current tenant and is active, and it throws NotFound otherwise. BulkUpdate performs
            // no such check.
            await GetById(input.Id);
            await BulkUpdate(new List<GenNotificationObject>() { input });
        }

        public async Task BulkUpdate(List<GenNotificationObject> input)
        {
            // No tenant or existence check is done for a direct bulk call. The items go straight
            // to the base update.
            await base.BulkUpdate(input);
        }



        /// <summary>
        /// The record is resolved by id within the current tenant, whether it is active or not,
        /// so an inactive record can be switched on again through this method.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var notifications = await GetFilteredAsync(x => x.Id == id
                                           && x.Eid == _global.Eid);
            var notification = notifications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The base Active routine receives the id of the record found above, so ids from other
            // tenants never reach it.
            await Active(notification.Id, active);
        }

        /// <summary>
        /// The record is resolved by code within the current tenant, whether it is active or not,
        /// and its Id is passed on. If several records share the code, only the first one returned
        /// is changed.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var notification = (await GetFilteredAsync(x => x.NotificationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(notification.Id, active);
        }

        /// <summary>
        /// An empty result is reported as NotFound rather than as an empty list. Callers must
        /// handle the exception when a user has no active notifications.
        /// </summary>
        public async Task<List<ViewGenNotificationObject>> GetByIdUserDestination(int idUserDestination)
        {
            IEnumerable<ViewGenNotificationObject> notifications = await GetViewFilteredAsync(x => x.IdUserDestination == idUserDestination
                                                                   && x.Eid == _global.Eid
                                                                   && x.Active);
            return notifications.Any() ? notifications.ToList() : throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<GenNotificationObject>> GetByIds(string idsNotification)
        {
            // Spaces are removed before splitting on commas, so "3, 7" becomes ["3","7"]. An empty
            // input yields [""], which matches no record.
            string[] ids = idsNotification.Replace(" ", string.Empty).Split(",");

            // Ids are compared as text against each record's Id.ToString(). An entry written as
            // "07" therefore does not match record 7.
            var notifications = await GetFilteredAsync(x => ids.Contains(x.Id.ToString())
                                                           && x.Eid == _global.Eid
                                                           && x.Active);
            // Unlike GetSetByIds, an empty match throws NotFound.
            return notifications.Any() ? notifications.ToList<GenNotificationObject>() : throw new ApiException(StatusCodeEnum.NotFound);
        }
    }
}
