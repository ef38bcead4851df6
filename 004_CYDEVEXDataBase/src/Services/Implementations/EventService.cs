using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service layer for managing event disease entities and view objects.
    /// Provides methods for CRUD operations, bulk operations, and status management for disease events.
    /// </summary>
    public class EventService : BaseRepository<DisEvent, ViewDisEvent, ViewDisEventBase, Repository.Context.CYDEVEXContext>
    {
        private readonly ILogger<EventService> _logger;
        private readonly Repository.Context.CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventService"/> class.
        /// </summary>
        /// <param name="logger">Logger instance for logging operations.</param>
        /// <param name="context">Database context for accessing data.</param>
        /// <param name="global">Global settings and context.</param>
        /// <param name="mapper">AutoMapper instance for object mapping.</param>
        public EventService(ILogger<EventService> logger, Repository.Context.CYDEVEXContext context,
            Global global, IMapper mapper) : base(context, global)
        {
            // Fails at construction time when a dependency is missing, instead of at the first
            // call that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        }
        #region GetById
        /// <summary>
        /// Gets an event disease by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the event disease.</param>
        /// <returns>The event disease object, or throws an exception if not found.</returns>
        public async Task<DisEventObject> GetById(int id)
        {
            // Every single-item lookup adds the tenant Eid and Active == true, so an inactive
            // event or one from another tenant reads as not found.
            var model = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

            // If several rows match, only the first is returned. The NotFound exception is the
            // only outcome when nothing matches, never null.
            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets a full event disease view by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the event disease.</param>
        /// <returns>The full event disease view object, or throws an exception if not found.</returns>
        public async Task<ViewDisEventObject> GetFullById(int id)
        {
            var model = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets a base event disease view by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the event disease.</param>
        /// <returns>The base event disease view object, or throws an exception if not found.</returns>
        public async Task<ViewDisEventBaseObject> GetBaseById(int id)        
        {
            var model = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets event diseases by a list of unique identifiers.
        /// </summary>
        /// <param name="ids">List of event disease identifiers.</param>
        /// <returns>List of event disease objects.</returns>
        public Task<List<DisEventObject>> GetSetByIds(List<int> ids)
        {
            // Joins the database set with an in-memory list, so EF Core has to translate that list
            // into the query. The result is mapped straight away with no await, so the Task is
            // already complete when it is returned. Ids that are missing, inactive or from another
            // tenant are dropped without an error, so the result can be shorter than the input. A
            // duplicate id in the list gives the matching event twice.
            var data = _context.Set<DisEvent>().Join(ids, eventObj => eventObj.Id, idsObject => idsObject,
                (eventObj, idsObject) => new { eventObj, idsObject })
                .Where(x => x.eventObj.Eid == _global.Eid && x.eventObj.Active == true)
                .Select(x => x.eventObj);

            // Mapping the query runs it synchronously, inside this call, rather than when the
            // caller awaits the Task.
            return Task.FromResult(_mapper.Map<List<DisEventObject>>(data));
        }

        /// <summary>
        /// Gets full event disease views by a list of unique identifiers.
        /// </summary>
        /// <param name="ids">List of event disease identifiers.</param>
        /// <returns>List of full event disease view objects.</returns>
        public Task<List<ViewDisEventObject>> GetFullSetByIds(List<int> ids)
        {
            // Same id-list join as GetSetByIds, but over the full view. Missing, inactive or
            // other-tenant ids are left out silently, and a duplicate id repeats its row.
            var data = _context.Set<ViewDisEvent>().Join(ids, eventObj => eventObj.Id, idsObject => idsObject,
                (eventObj, idsObject) => new { eventObj, idsObject })
                .Where(x => x.eventObj.Eid == _global.Eid && x.eventObj.Active == true)
                .Select(x => x.eventObj);

            return Task.FromResult(_mapper.Map<List<ViewDisEventObject>>(data));
        }

        /// <summary>
        /// Gets base event disease views by a list of unique identifiers.
        /// </summary>
        /// <param name="ids">List of event disease identifiers.</param>
        /// <returns>List of base event disease view objects.</returns>
        public Task<List<ViewDisEventBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same id-list join over the base view. The result order follows the query, not the
            // order of the given ids.
            var data = _context.Set<ViewDisEventBase>().Join(ids, eventObj => eventObj.Id, idsObject => idsObject,
                (eventObj, idsObject) => new { eventObj, idsObject })
                .Where(x => x.eventObj.Eid == _global.Eid && x.eventObj.Active == true)
                .Select(x => x.eventObj);

            return Task.FromResult(_mapper.Map<List<ViewDisEventBaseObject>>(data));
        }

        #endregion GetById

        #region GetByCode
        /// <summary>
        /// Gets an event disease by its code.
        /// </summary>
        /// <param name="code">The event disease code.</param>
        /// <returns>The event disease object, or throws an exception if not found.</returns>
        public async Task<DisEventObject> GetByCode(string code)
        {
            // Matches the code exactly as the provider compares strings. A code shared by more
            // than one active event of the tenant returns just the first.
            var model = await GetFilteredAsync(x => x.EventCode == code && x.Eid == _global.Eid && x.Active == true);

            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets a full event disease view by its code.
        /// </summary>
        /// <param name="code">The event disease code.</param>
        /// <returns>The full event disease view object, or throws an exception if not found.</returns>
        public async Task<ViewDisEventObject> GetFullByCode(string code)
        {
            var model = await GetViewFilteredAsync(x => x.EventCode == code && x.Eid == _global.Eid && x.Active == true);

            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets a base event disease view by its code.
        /// </summary>
        /// <param name="code">The event disease code.</param>
        /// <returns>The base event disease view object, or throws an exception if not found.</returns>
        public async Task<ViewDisEventBaseObject> GetBaseByCode(string code)
        {
            var model = await GetViewBaseFilteredAsync(x => x.EventCode == code && x.Eid == _global.Eid && x.Active == true);

            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #endregion GetByCode

        #region GetSet
        /// <summary>
        /// Gets all event diseases, optionally filtered by stored procedure and foreign key.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword for filtering results.</param>
        /// <param name="spName">Optional stored procedure name for custom data retrieval.</param>
        /// <param name="foreignValue">Optional foreign key value for related data filtering.</param>
        /// <returns>List of event disease objects.</returns>
        public async Task<List<DisEventObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Listing is left entirely to the base GetAllData. This method adds no tenant or
            // active filter of its own.
            var data = await GetAllData<DisEvent>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<DisEventObject>>(data);
        }

        /// <summary>
        /// Gets all full event diseases, optionally filtered by stored procedure and foreign key.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword for filtering results.</param>
        /// <param name="spName">Optional stored procedure name for custom data retrieval.</param>
        /// <param name="foreignValue">Optional foreign key value for related data filtering.</param>
        /// <returns>List of full event disease view objects.</returns>
        public async Task<List<ViewDisEventObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Like GetAll, but over the full view. Any filtering comes only from GetAllData.
            var data = await GetAllData<ViewDisEvent>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDisEventObject>>(data);
        }

        /// <summary>
        /// Gets all base event diseases, optionally filtered by stored procedure and foreign key.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword for filtering results.</param>
        /// <param name="spName">Optional stored procedure name for custom data retrieval.</param>
        /// <param name="foreignValue">Optional foreign key value for related data filtering.</param>
        /// <returns>List of base event disease view objects.</returns>
        public async Task<List<ViewDisEventBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Like GetAll, but over the base view. Any filtering comes only from GetAllData.
            var data = await GetAllData<ViewDisEventBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDisEventBaseObject>>(data);
        }
        #endregion GetSet

        #region Insert/Update/Active
        /// <summary>
        /// Inserts a new event disease.
        /// </summary>
        /// <param name="input">The event disease object to insert.</param>
        /// <returns>The inserted event disease object, or throws an exception if insert fails.</returns>
        public async Task<DisEventObject> Insert(DisEventObject input)
        {
            // A single insert goes through the bulk path as a one-item list. An empty result is
            // treated as a failed insert and reported as BadRequest.
            var model = await BulkInsert([input]);
            return model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Inserts multiple event diseases in bulk.
        /// </summary>
        /// <param name="input">List of event disease objects to insert.</param>
        /// <returns>List of inserted event disease objects.</returns>
        public async Task<List<DisEventObject>> BulkInsert(List<DisEventObject> input)
        {
            // Calls the base generic BulkInsert. The explicit type argument picks that overload
            // instead of recursing into this method.
            var model = await BulkInsert<DisEventObject>(input);
            return _mapper.Map<List<DisEventObject>>(model);
        }

        /// <summary>
        /// Updates an existing event disease by its unique identifier.
        /// </summary>
        /// <param name="input">The event disease object with updated values.</param>
        /// <returns>Task representing the asynchronous operation.</returns>
        public async Task Update(DisEventObject input)
        {
            // Looking the event up first confines a single update to an active event of the
            // current tenant. Otherwise this throws NotFound and writes nothing. BulkUpdate
            // called directly skips this check.
            _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Updates multiple event diseases in bulk.
        /// </summary>
        /// <param name="input">List of event disease objects to update.</param>
        /// <returns>Task representing the asynchronous operation.</returns>
        public async Task BulkUpdate(List<DisEventObject> input)
        {
            // Unlike Update, this does no per-item check on tenant or active state. Any such rule
            // has to come from the base BulkUpdate.
            await BulkUpdate<DisEventObject>(input);
        }

        /// <summary>
        /// Sets the active status of an event disease by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the event disease.</param>
        /// <param name="active">Whether to set the event disease as active or inactive.</param>
        /// <returns>Task representing the asynchronous operation.</returns>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to the current tenant but ignores the active flag, so an
            // inactive event can be reactivated here.
            var model = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var response = model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(response!.Id, active);
        }

        /// <summary>
        /// Sets the active status of an event disease by its code.
        /// </summary>
        /// <param name="code">The event disease code.</param>
        /// <param name="active">Whether to set the event disease as active or inactive.</param>
        /// <returns>Task representing the asynchronous operation.</returns>
        public async Task SetActiveByCode(string code, bool active)
        {
            // The lookup by code matches events of the current tenant whatever their active flag,
            // so an event can be reactivated by code just as it can by id.
            var model = await GetFilteredAsync(x => x.EventCode == code && x.Eid == _global.Eid);
            var response = model.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(response!.Id, active);
        }
        #endregion Insert/Update/Active
    }
}
