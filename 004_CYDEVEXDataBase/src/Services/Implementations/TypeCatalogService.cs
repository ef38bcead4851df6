using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class TypeCatalogService(ILogger<TypeCatalogService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : BaseRepository<CatTypeCatalog, ViewCatTypeCatalog, ViewCatTypeCatalogBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each dependency is checked on construction, so a missing registration fails at creation
        /// rather than at first use.
        /// </summary>
        private readonly ILogger<TypeCatalogService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        /// <summary>
        /// _global supplies the Eid that every lookup here uses to confine results to the current
        /// tenant.
        /// </summary>
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        /// <summary>
        /// Gets a specific type catalog by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the type catalog.</param>
        /// <returns>A <see cref="CatTypeCatalogObject"/> corresponding to the specified identifier.</returns>
        /// <exception cref="ApiException">Throws if no type catalog is found with the specified identifier.</exception>
        /// <example>
        /// <code>
        /// var typeCatalog = await GetById(1);
        /// </code>
        /// </example>
        public async Task<CatTypeCatalogObject> GetById(int id)
        {
            // The tenant and active filters sit alongside the id, so an existing row of another
            // tenant or an inactive row is treated exactly like a missing one.
            var entities = await GetFilteredAsync(x => x.Id == id && 
                                                       x.Eid == _global.Eid && x.Active);
            // Only the first match is used. Any absence becomes 404, and null is never returned.
            var entity = entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        /// <summary>
        /// Gets a specific full type catalog view by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the full type catalog view.</param>
        /// <returns>A <see cref="ViewCatTypeCatalogObject"/> corresponding to the specified identifier.</returns>
        /// <exception cref="ApiException">Throws if no type catalog view is found with the specified identifier.</exception>
        /// <example>
        /// <code>
        /// var fullTypeCatalog = await GetFullById(1);
        /// </code>
        /// </example>
        public async Task<ViewCatTypeCatalogObject> GetFullById(int id)
        {
            // This reads the full view under the same tenant and active filters as GetById.
            var entities = await GetViewFilteredAsync(x => x.Id == id && 
                                                           x.Eid == _global.Eid && x.Active);
            // A missing, inactive or foreign-tenant row becomes 404.
            var entity = entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        /// <summary>
        /// Gets a specific base type catalog view by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the base type catalog view.</param>
        /// <returns>A <see cref="ViewCatTypeCatalogBaseObject"/> corresponding to the specified identifier.</returns>
        /// <exception cref="ApiException">Throws if no base type catalog view is found with the specified identifier.</exception>
        /// <example>
        /// <code>
        /// var baseTypeCatalog = await GetBaseById(1);
        /// </code>
        /// </example>
        public async Task<ViewCatTypeCatalogBaseObject> GetBaseById(int id)
        {
            // This reads the base view under the same tenant and active filters as GetById.
            var entities = await GetViewBaseFilteredAsync(x => x.Id == id && 
                                                               x.Eid == _global.Eid && x.Active);
            // A missing, inactive or foreign-tenant row becomes 404.
            var entity = entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        /// <summary>
        /// Gets a set of type catalogs by a list of unique identifiers.
        /// </summary>
        /// <param name="ids">A list of unique identifiers for the type catalogs.</param>
        /// <returns>A list of <see cref="CatTypeCatalogObject"/> corresponding to the specified identifiers.</returns>
        /// <example>
        /// <code>
        /// var typeCatalogs = await GetSetByIds(new List<int> { 1, 2, 3 });
        /// </code>
        /// </example>
        public Task<List<CatTypeCatalogObject>> GetSetByIds(List<int> ids)
        {
            // The caller's id list is joined against the table and limited to the current tenant
            // and to active rows. Ids that match nothing are left out without error, so the result
            // may be shorter than the input. An empty list gives an empty result, never 404.
            var query = from typeCatalog in _context.Set<CatTypeCatalog>()
                        join idsObject in ids on typeCatalog.Id equals idsObject
                        where typeCatalog.Eid == _global.Eid && typeCatalog.Active
                        select typeCatalog;

            // Mapping enumerates the query, so the database is read synchronously here.
            // Task.FromResult only wraps a result that is already complete.
            var entity = _mapper.Map<List<CatTypeCatalogObject>>(query);
            return Task.FromResult(entity);
        }

        /// <summary>
        /// Gets a set of full type catalog views by a list of unique identifiers.
        /// </summary>
        /// <param name="ids">A list of unique identifiers for the full type catalog views.</param>
        /// <returns>A list of <see cref="ViewCatTypeCatalogObject"/> corresponding to the specified identifiers.</returns>
        /// <example>
        /// <code>
        /// var fullTypeCatalogs = await GetFullSetByIds(new List<int> { 1, 2, 3 });
        /// </code>
        /// </example>
        public Task<List<ViewCatTypeCatalogObject>> GetFullSetByIds(List<int> ids)
        {
            // Same rules as GetSetByIds, but read from the full view. Unknown, inactive or
            // foreign-tenant ids are dropped rather than reported.
            var query = from typeCatalog in _context.Set<ViewCatTypeCatalog>()
                        join idsObject in ids on typeCatalog.Id equals idsObject
                        where typeCatalog.Eid == _global.Eid && typeCatalog.Active
                        select typeCatalog;
            // The query runs synchronously during mapping. The returned task is already complete.
            var entity = _mapper.Map<List<ViewCatTypeCatalogObject>>(query);
            return Task.FromResult(entity);
        }

        /// <summary>
        /// Gets a set of base type catalog views by a list of unique identifiers.
        /// </summary>
        /// <param name="ids">A list of unique identifiers for the base type catalog views.</param>
        /// <returns>A list of <see cref="ViewCatTypeCatalogBaseObject"/> corresponding to the specified identifiers.</returns>
        /// <example>
        /// <code>
        /// var baseTypeCatalogs = await GetBaseSetByIds(new List<int> { 1, 2, 3 });
        /// </code>
        /// </example>
        public Task<List<ViewCatTypeCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same rules as GetSetByIds, but read from the base view. Missing ids shrink the
            // result and never raise an error.
            var query = from typeCatalog in _context.Set<ViewCatTypeCatalogBase>()
                join idsObject in ids on typeCatalog.Id equals idsObject
                where typeCatalog.Eid == _global.Eid && typeCatalog.Active
                select typeCatalog;
            // The query runs synchronously during mapping. The returned task is already complete.
            var entity = _mapper.Map<List<ViewCatTypeCatalogBaseObject>>(query);
            return Task.FromResult(entity);
        }

        /// <summary>
        /// Gets a specific type catalog by its code.
        /// </summary>
        /// <param name="code">The code of the type catalog.</param>
        /// <returns>A <see cref="CatTypeCatalogObject"/> corresponding to the specified code.</returns>
        /// <exception cref="ApiException">Throws if no type catalog is found with the specified code.</exception>
        /// <example>
        /// <code>
        /// var typeCatalog = await GetByCode("ABC123");
        /// </code>
        /// </example>
        public async Task<CatTypeCatalogObject> GetByCode(string code)
        {
            // A code is matched only within the current tenant and among active rows, so the same
            // code in another tenant is never returned.
            var entities = await GetFilteredAsync(x => x.TypeCatalogCode == code && 
                                                       x.Eid == _global.Eid && x.Active);
            // If several active rows share the code, only the first returned is used. No match
            // becomes 404.
            var entity = entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        /// <summary>
        /// Gets a specific full type catalog view by its code.
        /// </summary>
        /// <param name="code">The code of the full type catalog view.</param>
        /// <returns>A <see cref="ViewCatTypeCatalogObject"/> corresponding to the specified code.</returns>
        /// <exception cref="ApiException">Throws if no type catalog view is found with the specified code.</exception>
        /// <example>
        /// <code>
        /// var fullTypeCatalog = await GetFullByCode("ABC123");
        /// </code>
        /// </example>
        public async Task<ViewCatTypeCatalogObject> GetFullByCode(string code)
        {
            // This is a code lookup on the full view with the same tenant and active rules.
            var entities = await GetViewFilteredAsync(x => x.TypeCatalogCode == code && 
                                                           x.Eid == _global.Eid && x.Active);
            // Only the first match is kept. No match becomes 404.
            var entity = entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        /// <summary>
        /// Gets a specific base type catalog view by its code.
        /// </summary>
        /// <param name="code">The code of the base type catalog view.</param>
        /// <returns>A <see cref="ViewCatTypeCatalogBaseObject"/> corresponding to the specified code.</returns>
        /// <exception cref="ApiException">Throws if no base type catalog view is found with the specified code.</exception>
        /// <example>
        /// <code>
        /// var baseTypeCatalog = await GetBaseByCode("ABC123");
        /// </code>
        /// </example>
        public async Task<ViewCatTypeCatalogBaseObject> GetBaseByCode(string code)
        {
            // This is a code lookup on the base view with the same tenant and active rules.
            var entities = await GetViewBaseFilteredAsync(x => x.TypeCatalogCode == code && 
                                                               x.Eid == _global.Eid && x.Active);
            // Only the first match is kept. No match becomes 404.
            var entity = entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return entity;
        }

        /// <summary>
        /// Gets a set of type catalogs filtered by a cross-cutting model keyword.
        /// </summary>
        /// <param name="cmmKeyword">The cross-cutting model keyword to filter by.</param>
        /// <param name="spName">The stored procedure name (optional).</param>
        /// <param name="foreignValue">The foreign value (optional).</param>
        /// <returns>A list of <see cref="CatTypeCatalogObject"/> filtered by the cross-cutting model keyword.</returns>
        /// <example>
        /// <code>
        /// var typeCatalogs = await GetAll("keyword");
        /// </code>
        /// </example>
        public async Task<List<CatTypeCatalogObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The keyword and the optional spName and foreignValue are passed straight to the base
            // GetAllData. Any tenant or active filtering in this listing happens there, not in
            // this method.
            var entities = await GetAllData<CatTypeCatalog>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);
            return _mapper.Map<List<CatTypeCatalogObject>>(entities);
        }

        /// <summary>
        /// Gets a set of full type catalog views filtered by a cross-cutting model keyword.
        /// </summary>
        /// <param name="cmmKeyword">The cross-cutting model keyword to filter by.</param>
        /// <param name="spName">The stored procedure name (optional).</param>
        /// <param name="foreignValue">The foreign value (optional).</param>
        /// <returns>A list of <see cref="ViewCatTypeCatalogObject"/> filtered by the cross-cutting model keyword.</returns>
        /// <example>
        /// <code>
        /// var fullTypeCatalogs = await GetAllFull("keyword");
        /// </code>
        /// </example>
        public async Task<List<ViewCatTypeCatalogObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // This is the same listing call as GetAll, made against the full view.
            var entities = await GetAllData<ViewCatTypeCatalog>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);
            return _mapper.Map<List<ViewCatTypeCatalogObject>>(entities);
        }

        /// <summary>
        /// Gets a set of base type catalog views filtered by a cross-cutting model keyword.
        /// </summary>
        /// <param name="cmmKeyword">The cross-cutting model keyword to filter by.</param>
        /// <param name="spName">The stored procedure name (optional).</param>
        /// <param name="foreignValue">The foreign value (optional).</param>
        /// <returns>A list of <see cref="ViewCatTypeCatalogBaseObject"/> filtered by the cross-cutting model keyword.</returns>
        /// <example>
        /// <code>
        /// var baseTypeCatalogs = await GetAllBase("keyword");
        /// </code>
        /// </example>
        public async Task<List<ViewCatTypeCatalogBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // This is the same listing call as GetAll, made against the base view.
            var entities = await GetAllData<ViewCatTypeCatalogBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);
            return _mapper.Map<List<ViewCatTypeCatalogBaseObject>>(entities);
        }

        /// <summary>
        /// Inserts a new type catalog.
        /// </summary>
        /// <param name="input">The type catalog object to insert.</param>
        /// <returns>The inserted <see cref="CatTypeCatalogObject"/>.</returns>
        /// <exception cref="ApiException">Throws if the insertion fails.</exception>
        /// <example>
        /// <code>
        /// var newTypeCatalog = await Insert(new CatTypeCatalogObject { Name = "Sample Type Catalog" });
        /// </code>
        /// </example>
        public async Task<CatTypeCatalogObject> Insert(CatTypeCatalogObject input)
        {
            // The single entry goes through the bulk path as a one-element list. An empty result
            // is reported as 400 rather than 404, because nothing was looked up.
            var inserts = await BulkInsert([input]);
            var insert = inserts.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return insert;
        }

        /// <summary>
        /// Inserts a list of new type catalogs.
        /// </summary>
        /// <param name="input">The list of type catalog objects to insert.</param>
        /// <returns>A list of inserted <see cref="CatTypeCatalogObject"/>.</returns>
        /// <example>
        /// <code>
        /// var newTypeCatalogs = await BulkInsert(new List<CatTypeCatalogObject>
        /// {
        ///     new CatTypeCatalogObject { Name = "Type Catalog 1" },
        ///     new CatTypeCatalogObject { Name = "Type Catalog 2" }
        /// });
        /// </code>
        /// </example>
        public async Task<List<CatTypeCatalogObject>> BulkInsert(List<CatTypeCatalogObject> input)
        {
            // This calls the generic base method with an explicit type argument, so it does not
            // resolve back to this overload.
            var inserted = await BulkInsert<CatTypeCatalogObject>(input);
            var output = _mapper.Map<List<CatTypeCatalogObject>>(inserted);
            return output;
        }

        /// <summary>
        /// Updates an existing type catalog.
        /// </summary>
        /// <param name="input">The type catalog object to update.</param>
        /// <exception cref="ApiException">Throws if no type catalog is found with the specified identifier.</exception>
        /// <example>
        /// <code>
        /// await Update(new CatTypeCatalogObject { Id = 1, Name = "Updated Type Catalog" });
        /// </code>
        /// </example>
        public async Task Update(CatTypeCatalogObject input)
        {
            // This lookup runs only for its side effect. It throws 404 before anything is written
            // when the id is missing, inactive or owned by another tenant. Without it, the update
            // would go through BulkUpdate, which makes no such check.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Updates a list of existing type catalogs.
        /// </summary>
        /// <param name="input">The list of type catalog objects to update.</param>
        /// <example>
        /// <code>
        /// await BulkUpdate(new List<CatTypeCatalogObject>
        /// {
        ///     new CatTypeCatalogObject { Id = 1, Name = "Updated Type Catalog 1" },
        ///     new CatTypeCatalogObject { Id = 2, Name = "Updated Type Catalog 2" }
        /// });
        /// </code>
        /// </example>
        public async Task BulkUpdate(List<CatTypeCatalogObject> input)
        {
            // This makes no existence, tenant or active check of its own. Callers that need the
            // 404 guarantee go through Update.
            await BulkUpdate<CatTypeCatalogObject>(input);
        }

        /// <summary>
        /// Sets the active status of a type catalog by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the type catalog.</param>
        /// <param name="active">The active status to set.</param>
        /// <exception cref="ApiException">Throws if no type catalog is found with the specified identifier.</exception>
        /// <example>
        /// <code>
        /// await SetActiveById(1, true);
        /// </code>
        /// </example>
        public async Task SetActiveById(int id, bool active)
        {
            // Entries of the current tenant are found whether active or not, so an id that is
            // missing or belongs to another tenant gets 404 here and is never passed to Active.
            var typeCatalog = (await GetFilteredAsync(x => x.Id == id &&
                                                           x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(typeCatalog.Id, active);
        }

        /// <summary>
        /// Sets the active status of a type catalog by its code.
        /// </summary>
        /// <param name="code">The code of the type catalog.</param>
        /// <param name="active">The active status to set.</param>
        /// <exception cref="ApiException">Throws if no type catalog is found with the specified code.</exception>
        /// <example>
        /// <code>
        /// await SetActiveByCode("ABC123", true);
        /// </code>
        /// </example>
        public async Task SetActiveByCode(string code, bool active)
        {
            // The same lookup rule applies as for the id path: only an entry of the current
            // tenant with this code is found, active or not, otherwise 404 is thrown before any
            // change. Only the Id of the first match is passed on.
            var typeCatalog = (await GetFilteredAsync(x => x.TypeCatalogCode == code &&
                                                           x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(typeCatalog.Id, active);
        }

    }
}
