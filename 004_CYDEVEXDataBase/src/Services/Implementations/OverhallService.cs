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
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service robuste pour la gestion des actions (equ_overhall)
    /// </summary>
    public class OverhallService : BaseRepository<EquOverhall, ViewEquOverhall, ViewEquOverhallBase, CYDEVEXContext>
    {
        private readonly ILogger<OverhallService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="OverhallService"/> class.
        /// </summary>
        /// <param name="logger">The logger instance for recording service operations and errors.</param>
        /// <param name="context">The database context for accessing action data.</param>
        /// <param name="global">The global service providing application-wide context (e.g., entity context).</param>
        /// <param name="mapper">The AutoMapper instance for mapping between entity and domain objects.</param>
        /// <exception cref="ArgumentNullException">Thrown if any parameter is null.</exception>
        public OverhallService(ILogger<OverhallService> logger,
                               CYDEVEXContext context,
                               Global global,
                               IMapper mapper) : base(context, global)
        {
            // Each dependency is checked after the base constructor has already received context
            // and global.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The context is kept here as well as in the base, because GetSetByIds and the other
            // set methods build their own queries from it.
            this._context = context ?? throw new ArgumentNullException(nameof(context));
            // Eid from this object scopes every lookup to the current tenant.
            this._global = global ?? throw new ArgumentNullException(nameof(global));
            // The mapper converts every entity or view result into its Object type before it
            // leaves this service.
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region GET_OBJECT_BY_PROPERTY

        /// <summary>
        /// Retrieves an action by its unique identifier (single action) to Equ_Overhall).
        /// </summary>
        /// <param name="id">The unique identifier of the action to retrieve.</param>
        /// <returns>A task that returns the <see cref="EquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task<EquOverhallObject> GetById(int id)
        {
            // Only active records of the current tenant (Eid) are matched, so an inactive or
            // other-tenant id gets the same 404 as a missing one. If several rows match, the first
            // one returned is used.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()?? throw new ApiException(StatusCodeEnum.NotFound);

        }

        /// <summary>
        /// Retrieves a full action with its full object to view_action by its unique identifier (single action) .
        /// </summary>
        /// <param name="id">The unique identifier of the full action to retrieve.</param>
        /// <returns>A task that returns the <see cref="ViewEquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task<ViewEquOverhallObject> GetFullById(int id)
        {
            
            // Same tenant and Active filter as GetById, applied to the full view's columns.
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()?? throw new ApiException(StatusCodeEnum.NotFound);
            
        }
        /// <summary>
        /// Retrieves a Base otherm action with its unique identifier to Equ_Overhall).
        /// </summary>
        /// <param name="id">The unique identifier of the Base of Equ_Overhall.</param>
        /// <returns>A task that returns the <see cref="ViewEquOverhallBaseObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task<ViewEquOverhallBaseObject> GetBaseById(int id)
        {
            // Same tenant and Active filter as GetById, applied to the base view's columns.
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()?? throw new ApiException(StatusCodeEnum.NotFound);

        }

        /// <summary>
        /// Retrieves a set of actions filtered by some criteria with query to get result sets .
        /// </summary>
        /// <param name="ids">A set of actions by their unique identifiers to Equ_Overhall).</param>
        /// <returns>A task that returns a list of <see cref="EquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the retrieval fails.</exception>
        public Task<List<EquOverhallObject>> GetSetByIds(List<int> ids)
        {
            // The entity table is used directly here, not a filtered helper, so the tenant and
            // Active conditions below are the only scoping.
            var dbSet = _context.Set<EquOverhall>();
            // This is an inner join of the table with the in-memory id list. An id with no active
            // tenant row is silently dropped rather than raising 404. A duplicated id in the list
            // yields the same record twice, and an empty list yields an empty result.
            var query = dbSet
                .Join(ids, overhall => overhall.Id, idsObject => idsObject, (overhall, idsObject) => new { overhall, idsObject })
                .Where(x => x.overhall.Eid == _global.Eid && x.overhall.Active)
                .Select(x => x.overhall);
                 
            // The query is deferred and only runs when the mapper enumerates it, so the database
            // work happens synchronously on this thread. Task.FromResult just wraps the finished
            // list.
            return Task.FromResult(_mapper.Map<List<EquOverhallObject>>(query));
        }
        /// <summary>
        /// Retrieves a set of full actions filtered by some criteria with query to get result sets.
        /// </summary>
        /// <param name="ids">A set of full actions by their unique identifiers to to view_Equ_Overhall).</param>
        /// <returns>A task that returns a list of <see cref="ViewEquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the retrieval fails.</exception>
        public Task<List<ViewEquOverhallObject>> GetFullSetByIds(List<int> ids)
        {
            // The full view is queried directly, so the Where clause below supplies all of the
            // tenant and Active scoping.
            var dbSet = _context.Set<ViewEquOverhall>();
            // Same join as GetSetByIds, but against the full view. Missing ids are skipped and
            // duplicate ids repeat rows.
            var query = dbSet
                .Join(ids, overhall => overhall.Id, idsObject => idsObject, (overhall, idsObject) => new { overhall, idsObject })
                .Where(x => x.overhall.Eid == _global.Eid && x.overhall.Active)
                .Select(x => x.overhall);

            // The view query executes here during mapping, before the already completed task is
            // returned.
            return Task.FromResult(_mapper.Map<List<ViewEquOverhallObject>>(query));
        }
        /// <summary>
        /// Retrieves a Base other set of full actions filtered by some criteria  with query to set result sets.
        /// </summary>
        /// <param name="ids">A Base other set of full actions by their unique identifiers (IDs) to view_Equ_Overhall).</param>
        /// <returns>A task that returns a list of <see cref="ViewEquOverhallBaseObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the retrieval fails.</exception>
        public Task<List<ViewEquOverhallBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // The base view is queried directly, and the Where clause below is its only scoping.
            var dbSet = _context.Set<ViewEquOverhallBase>();
            // Same join against the base view. The tenant and Active filters apply to the view's
            // own columns.
            var query = dbSet
                .Join(ids, overhall => overhall.Id, idsObject => idsObject, (overhall, idsObject) => new { overhall, idsObject })
                .Where(x => x.overhall.Eid == _global.Eid && x.overhall.Active)
                .Select(x => x.overhall);

            // The query executes synchronously inside Map, and the result is wrapped in a
            // completed task.
            return Task.FromResult(_mapper.Map<List<ViewEquOverhallBaseObject>>(query));
        }

        /// <summary>
        /// Retrieves an action by its unique identifier (single action) to Equ_Overhall).
        /// </summary>
        /// <param name="code">The unique identifier of the action to retrieve.</param>
        /// <returns>A task that returns the <see cref="EquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task<EquOverhallObject> GetByCode(string code)
        {
            // Lookup by OverhallCode with the same tenant and Active filters as GetById. A code
            // shared by several active rows returns only the first.
            return (await GetFilteredAsync(x => x.OverhallCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        }

        /// <summary>
        /// Retrieves a full action with its full object to view_action by its unique identifier code (single action) .
        /// </summary>
        /// <param name="code">The unique identifier of the full action to retrieve.</param>
        /// <returns>A task that returns the <see cref="ViewEquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task<ViewEquOverhallObject> GetFullByCode(string code)
        {

            // Full-view lookup by code. A record that is inactive or belongs to another tenant
            // gives 404.
            return (await GetViewFilteredAsync(x => x.OverhallCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        }
        /// <summary>
        /// Retrieves a Base otherm action with its unique identifier code to Equ_Overhall).
        /// </summary>
        /// <param name="code">The unique identifier of the Base of Equ_Overhall.</param>
        /// <returns>A task that returns the <see cref="ViewEquOverhallBaseObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task<ViewEquOverhallBaseObject> GetBaseByCode(string code)
        {
            // Base-view lookup by code, with the same tenant and Active rules as the other code
            // lookups.
            return (await GetViewBaseFilteredAsync(x => x.OverhallCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        }


        /// <summary>
        /// Retrieves all actions with optional query conditions.
        /// </summary>
        /// <param name="spName">store procedure name, crtieria for query.</param>
        /// <param name="cmmKeyword">cmm  keyword  for query.</param>
        /// <param name="foreignValue">search int  for query.</param>
        /// <returns>A task that returns a list of <see cref="EquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the retrieval fails.</exception>
        public async Task<List<EquOverhallObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // GetAllData takes its arguments in the order spName, foreignValue, cmmKeyword, which
            // differs from this method's parameter order. Keep the mapping by position if either
            // signature changes.
            return _mapper.Map<List<EquOverhallObject>>(await GetAllData<EquOverhall>(spName, foreignValue, cmmKeyword));
        }
        /// <summary>
        /// Retrieves all full actions with optional query conditions.
        /// </summary>
        /// <param name="spName">store procedure name, crtieria for query.</param>
        /// <param name="cmmKeyword">cmm  keyword  for query.</param>
        /// <param name="foreignValue">search int  for query. </param>
        /// <returns>A task that returns a list of <see cref="ViewEquOverhallObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the retrieval fails.</exception>
        public async Task<List<ViewEquOverhallObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same argument reordering as GetAll, but the rows are read as ViewEquOverhall before
            // mapping.
            return _mapper.Map<List<ViewEquOverhallObject>>(await GetAllData<ViewEquOverhall>(spName, foreignValue, cmmKeyword));
        }
        /// <summary>
        /// Retrieves all based other full actions with optional query conditions.
        /// </summary>
        /// <param name="spName">store procedure name, crtieria for query.</param>
        /// <param name="cmmKeyword">cmm  keyword  for query.</param>
        /// <param name="foreignValue">search int  for query.</param>
        /// <returns>A task that returns a list of <see cref="ViewEquOverhallBaseObject"/>.</returns>
        /// <exception cref="ApiException">Thrown if the retrieval fails.</exception>
        public async Task<List<ViewEquOverhallBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same argument reordering as GetAll, but the rows are read as ViewEquOverhallBase.
            return _mapper.Map<List<ViewEquOverhallBaseObject>>(await GetAllData<ViewEquOverhallBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region CRUD_SERVICE
        /// <summary>
        /// Creates a single action.
        /// </summary>
        /// <param name="input">The object containing action data.</param>
        /// <returns>A task that returns the <see cref="EquOverhallObject"/> created.</returns>
        /// <exception cref="ApiException">Thrown if the creation fails.</exception>
        public async Task<EquOverhallObject> Insert(EquOverhallObject input)
        {

            // A single insert goes through the bulk path as a one-element list. If that call
            // returns no element, 400 is thrown instead of returning null.
            return (await BulkInsert(new List<EquOverhallObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        }

        /// <summary>
        /// Updates a single action.
        /// </summary>
        /// <param name="input">The object containing updated action data.</param>
        /// <returns>A task representing the asynchronous update operation.</returns>
        /// <exception cref="ApiException">Thrown if the update fails, such as if the action is not found.</exception>
        public async Task Update(EquOverhallObject input)
        {
            // Check if the action exists
            await GetById(input.Id);
            // Update the action
            await BulkUpdate(new List<EquOverhallObject> { input });
        }

        /// <summary>
        /// Creates multiple actions in a single operation.
        /// </summary>
        /// <param name="input">A list of objects containing action data.</param>
        /// <returns>A task that returns a list of <see cref="EquOverhallObject"/> created.</returns>
        /// <exception cref="ApiException">Thrown if the creation fails.</exception>
        public async Task<List<EquOverhallObject>> BulkInsert(List<EquOverhallObject> input)
        {
            // The explicit type argument binds this call to the generic BulkInsert from the base,
            // not to this non-generic overload. Without it, the method would call itself
            // recursively.
            return _mapper.Map<List<EquOverhallObject>>(await BulkInsert<EquOverhallObject>(input));

        }

        /// <summary>
        /// Updates multiple actions in a single operation.
        /// </summary>
        /// <param name="input">A list of objects containing updated action data.</param>
        /// <returns>A task representing the asynchronous update operation.</returns>
        /// <exception cref="ApiException">Thrown if the update fails, such as if an action is not found.</exception>
        public async Task BulkUpdate(List<EquOverhallObject> input)
        {
            // The explicit type argument selects the base generic BulkUpdate rather than this
            // method. Dropping it would turn the call into endless recursion.
            await BulkUpdate<EquOverhallObject>(input);
        }

        /// <summary>
        /// Sets the active status of a single action by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the action.</param>
        /// <param name="active">The unique status action active or not.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task SetActiveById(int id, bool active)
        {
            // This lookup does not filter on Active, so an inactive record of the current tenant
            // can be reactivated. An id with no record for the tenant throws 404.
            var input=(await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(input.Id,active);
        }

        /// <summary>
        /// Sets the active status of a single action by its code.
        /// </summary>
        /// <param name="code">The unique code of the action.</param>
        /// <param name="active">The unique status action active or not.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        /// <exception cref="ApiException">Thrown if the action is not found.</exception>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must resolve to a record of the current
            // tenant, active or not, before its id is passed to Active.
            var input = (await GetFilteredAsync(x => x.OverhallCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(input.Id, active);
        }

        #endregion
    }
}
