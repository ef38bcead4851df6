/*
 * Serves subtype catalog entries of the current tenant in three shapes: the table entity, a full
 * view and a base view. Single reads by id or code filter on the tenant's Eid and on Active, and
 * throw NotFound when nothing matches. Set reads join a caller's id list against the chosen set
 * and map the rows with AutoMapper. Listing, insert, update and activation go through the base
 * repository's generic helpers, so this class mostly adds the tenant filter, lookups and error
 * codes around them.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Utility;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The type arguments pick the table entity, the full view, the base view and the context that
    /// the inherited helpers (GetFilteredAsync, GetViewFilteredAsync, GetViewBaseFilteredAsync,
    /// GetAllData, BulkInsert, BulkUpdate, Active) work on.
    /// </summary>
    public class SubtypeCatalogService : BaseRepository<CatSubtypeCatalog, ViewCatSubtypeCatalog, ViewCatSubtypeCatalogBase, CYDEVEXContext>
    {
        private readonly ILogger<SubtypeCatalogService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Each query filter reads Eid from this object, so every lookup is scoped to whatever
        /// tenant it holds when the query runs.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor runs before this body, so it receives context and global before the
        /// null checks here can reject them.
        /// </summary>
        public SubtypeCatalogService(ILogger<SubtypeCatalogService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CatSubtypeCatalogObject> GetById(int id)
        {
            // Missing, inactive and other-tenant ids all end in the same NotFound; if several rows
            // matched, FirstOrDefault would keep only the first.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }
        public async Task<ViewCatSubtypeCatalogObject> GetFullById(int id)
        {
            var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }
        public async Task<ViewCatSubtypeCatalogBaseObject> GetBaseById(int id)
        {
            var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }
        public Task<List<CatSubtypeCatalogObject>> GetSetByIds(List<int> ids)
        {
            // An inner join against the in-memory list: ids that are missing, inactive or of
            // another tenant are dropped without error, and a repeated id yields its row again, so
            // ids [3, 3, 9] with 9 inactive return entry 3 twice; an empty list returns an empty
            // list.
            var query = _context.Set<CatSubtypeCatalog>().Join(ids, subtypeCatalog => subtypeCatalog.Id, idsObject => idsObject, (subtypeCatalog, idsObject) => new { subtypeCatalog, idsObject }).Where(joined => (joined.subtypeCatalog.Eid == this._global.Eid) && joined.subtypeCatalog.Active).Select(joined => joined.subtypeCatalog);
            // Mapping enumerates the query here, synchronously, and Task.FromResult only wraps the
            // finished list.
            var entities = _mapper.Map<List<CatSubtypeCatalogObject>>(query);
            return Task.FromResult(entities);
        }
        public Task<List<ViewCatSubtypeCatalogObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewCatSubtypeCatalog>().Join(ids, subtypeCatalog => subtypeCatalog.Id, idsObject => idsObject, (subtypeCatalog, idsObject) => new { subtypeCatalog, idsObject }).Where(joined => (joined.subtypeCatalog.Eid == this._global.Eid) && joined.subtypeCatalog.Active).Select(joined => joined.subtypeCatalog);
            var entities = _mapper.Map<List<ViewCatSubtypeCatalogObject>>(query);
            return Task.FromResult(entities);
        }
        public Task<List<ViewCatSubtypeCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewCatSubtypeCatalogBase>().Join(ids, subtypeCatalog => subtypeCatalog.Id, idsObject => idsObject, (subtypeCatalog, idsObject) => new { subtypeCatalog, idsObject }).Where(joined => (joined.subtypeCatalog.Eid == this._global.Eid) && joined.subtypeCatalog.Active).Select(joined => joined.subtypeCatalog);
            var entities = _mapper.Map<List<ViewCatSubtypeCatalogBaseObject>>(query);
            return Task.FromResult(entities);
        }
        public async Task<CatSubtypeCatalogObject> GetByCode(string code)
        {
            // Code lookups follow the same rules as GetById, with the code compared by the
            // equality the query applies.
            var entity = (await GetFilteredAsync(x => x.SubtypeCatalogCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }
        public async Task<ViewCatSubtypeCatalogObject> GetFullByCode(string code)
        {
            var entity = (await GetViewFilteredAsync(x => x.SubtypeCatalogCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }
        public async Task<ViewCatSubtypeCatalogBaseObject> GetBaseByCode(string code)
        {
            var entity = (await GetViewBaseFilteredAsync(x => x.SubtypeCatalogCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        public async Task<List<CatSubtypeCatalogObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The optional stored procedure name and foreign value are passed on unchanged to
            // GetAllData; this method adds no tenant or Active filter of its own before mapping
            // the result.
            var entities = _mapper.Map<List<CatSubtypeCatalogObject>>(await GetAllData<CatSubtypeCatalog>(spName, foreignValue, cmmKeyword));
            return entities;
        }
        public async Task<List<ViewCatSubtypeCatalogObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entities = _mapper.Map<List<ViewCatSubtypeCatalogObject>>(await GetAllData<ViewCatSubtypeCatalog>(spName, foreignValue, cmmKeyword));
            return entities;
        }
        public async Task<List<ViewCatSubtypeCatalogBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entities = _mapper.Map<List<ViewCatSubtypeCatalogBaseObject>>(await GetAllData<ViewCatSubtypeCatalogBase>(spName, foreignValue, cmmKeyword));
            return entities;
        }

        public async Task<CatSubtypeCatalogObject> Insert(CatSubtypeCatalogObject input)
        {
            // A single item is sent as a one-element list; if the bulk insert returns nothing, the
            // caller gets BadRequest instead of null.
            var entity = (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return entity;
        }

        public async Task<List<CatSubtypeCatalogObject>> BulkInsert(List<CatSubtypeCatalogObject> input)
        {
            // The explicit type argument binds this call to the base class's generic BulkInsert,
            // not to this non-generic method, so it does not recurse; the returned rows are mapped
            // again into output objects.
            var data = await BulkInsert<CatSubtypeCatalogObject>(input);
            var output = _mapper.Map<List<CatSubtypeCatalogObject>>(data);
            return output;
        }

        public async Task Update(CatSubtypeCatalogObject input)
        {
            // The lookup throws NotFound for an id that is missing, inactive or of another tenant,
            // so Update refuses those entries, while BulkUpdate below makes no such check.
            var _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<CatSubtypeCatalogObject> input)
        {
            // As with BulkInsert, the type argument selects the base generic method rather than
            // calling this one again.
            await BulkUpdate<CatSubtypeCatalogObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches entries of the current tenant, active or not, so an entry that is
            // already inactive can be switched back on here; any other id throws 404.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active is given the id of the row just found, so it only runs after the tenant check
            // has passed.
            await Active(entity.Id, active);
        }
        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to an id first, so the same tenant rule as SetActiveById
            // applies.
            var entity = (await GetFilteredAsync(x => x.SubtypeCatalogCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }
    }
}
