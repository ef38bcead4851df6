using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Resource;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class ResourceService(ILogger<ResourceService> logger, CYDEVEXContext context, Global global, IMapper mapper)
    : BaseRepository<GenResource, ViewGenResource, ViewGenResourceBase, CYDEVEXContext>(context, global)
{
    private readonly ILogger<ResourceService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));


    #region GetById

    /// <summary>
    ///     Retrieves a resource by its ID.
    /// </summary>
    /// <param name="id">Resource ID to retrieve.</param>
    /// <returns>Resource object.</returns>
    public async Task<GenResourceObject> GetById(int id)
    {
        var filter = await GetFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid
            && x.Active);


        // Every single-record lookup filters on the current tenant and on Active, so a record that
        // exists but is inactive or belongs to another tenant is reported as NotFound just like a
        // missing one.
        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    ///     Retrieves a full resource view by its ID.
    /// </summary>
    /// <param name="id">Resource ID to retrieve.</param>
    /// <returns>ViewGenResource object.</returns>
    public async Task<ViewGenResourceObject> GetFullById(int id)
    {
        var filter = await GetViewFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid
            && x.Active);

        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }


    /// <summary>
    ///     Retrieves a base resource view by its ID.
    /// </summary>
    /// <param name="id">Resource ID to retrieve.</param>
    /// <returns>ViewGenResourceBase object.</returns>
    public async Task<ViewGenResourceBaseObject> GetBaseById(int id)
    {
        var filter = await GetViewBaseFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid
            && x.Active);

        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    ///     Retrieves a set of resources by their IDs.
    /// </summary>
    /// <param name="ids">List of Resource IDs to retrieve.</param>
    /// <returns>List of Resource object.</returns>
    public Task<List<GenResourceObject>> GetSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<GenResource>();

        // The id list is joined in memory-side LINQ against the set; duplicates in ids can yield
        // the same record more than once, and an empty list yields an empty result rather than
        // NotFound. Ids belonging to another tenant or inactive records are silently dropped.
        var query = from resource in dbSet
            join idsObject in ids on resource.Id equals idsObject
            where resource.Eid == _global.Eid && resource.Active
            select resource;

        // The query is enumerated synchronously inside Map, so the returned task is already
        // completed and the database round trip blocks the caller's thread.
        return Task.FromResult(_mapper.Map<List<GenResourceObject>>(query));
    }

    /// <summary>
    ///     Retrieves a set of full resource views by their IDs.
    /// </summary>
    /// <param name="ids">List of Resource IDs to retrieve.</param>
    /// <returns>List of ViewGenResource object.</returns>
    public Task<List<ViewGenResourceObject>> GetFullSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewGenResource>();

        var query = from resource in dbSet
            join idsObject in ids on resource.Id equals idsObject
            where resource.Eid == _global.Eid && resource.Active
            select resource;

        return Task.FromResult(_mapper.Map<List<ViewGenResourceObject>>(query));
    }

    /// <summary>
    ///     Retrieves a set of base resource views by their IDs.
    /// </summary>
    /// <param name="ids">List of Resource IDs to retrieve.</param>
    /// <returns>List of ViewGenResourceBase object.</returns>
    public Task<List<ViewGenResourceBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewGenResourceBase>();

        var query = from resource in dbSet
            join idsObject in ids on resource.Id equals idsObject
            where resource.Eid == _global.Eid && resource.Active
            select resource;

        return Task.FromResult(_mapper.Map<List<ViewGenResourceBaseObject>>(query));
    }

    #endregion


    #region GetByCode

    /// <summary>
    ///     Retrieves a resource by its code.
    /// </summary>
    /// <param name="code">Resource code to retrieve.</param>
    /// <returns>GenResource object.</returns>
    public async Task<GenResourceObject> GetByCode(string code)
    {
        var filter = await GetFilteredAsync(x =>
            x.ResourceCode == code
            && x.Eid == _global.Eid
            && x.Active);

        // If several active records share a code within the tenant, only the first returned is
        // used, and the order is whatever the filter yields.
        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }


    /// <summary>
    ///     Retrieves a full view of a resource by its code.
    /// </summary>
    /// <param name="code">Resource code to retrieve.</param>
    /// <returns>ViewGenResource object.</returns>
    public async Task<ViewGenResourceObject> GetFullByCode(string code)
    {
        var filter = await GetViewFilteredAsync(x =>
            x.ResourceCode == code
            && x.Eid == _global.Eid
            && x.Active);

        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    ///     Retrieves a base view of a resource by its code.
    /// </summary>
    /// <param name="code">Resource code to retrieve.</param>
    /// <returns>ViewGenResourceBase object.</returns>
    public async Task<ViewGenResourceBaseObject> GetBaseByCode(string code)
    {
        var filter = await GetViewBaseFilteredAsync(x =>
            x.ResourceCode == code
            && x.Eid == _global.Eid
            && x.Active);

        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    #endregion


    #region GetAll

    /// <summary>
    ///     Retrieves a list of all resources.
    /// </summary>
    /// <param name="cmmKeyword">Search keyword.</param>
    /// <param name="spName">Stored procedure name to use.</param>
    /// <param name="foreignValue">Foreign key value to filter by.</param>
    /// <returns>List of GenResource object.</returns>
    public async Task<List<GenResourceObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // Listing is delegated to a stored procedure; when spName is null the choice of procedure
        // is left to GetAllData, and cmmKeyword is passed through unchanged.
        return _mapper.Map<List<GenResourceObject>>(
            await GetAllData<GenResource>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    ///     Retrieves a list of all full resource views.
    /// </summary>
    /// <param name="cmmKeyword">Search keyword.</param>
    /// <param name="spName">Stored procedure name to use.</param>
    /// <param name="foreignValue">Foreign key value to filter by.</param>
    /// <returns>List of ViewGenResource object.</returns>
    public async Task<List<ViewGenResourceObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenResourceObject>>(
            await GetAllData<ViewGenResource>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    ///     Retrieves a list of all base resource views.
    /// </summary>
    /// <param name="cmmKeyword">Search keyword.</param>
    /// <param name="spName">Stored procedure name to use.</param>
    /// <param name="foreignValue">Foreign key value to filter by.</param>
    /// <returns>List of ViewGenResourceBase object.</returns>
    public async Task<List<ViewGenResourceBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenResourceBaseObject>>(
            await GetAllData<ViewGenResourceBase>(spName, foreignValue, cmmKeyword));
    }

    #endregion


    #region Insert

    /// <summary>
    ///     Inserts a new resource.
    /// </summary>
    /// <param name="input">Resource object to insert.</param>
    /// <returns>Inserted GenResource object.</returns>
    public async Task<GenResourceObject> Insert(GenResourceObject input)
    {
        // Reuses the bulk path with a single item; an empty result from the insert is reported as
        // BadRequest rather than NotFound.
        return (await BulkInsert([input]))
               .FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    ///     Inserts a list of resources in bulk.
    /// </summary>
    /// <param name="input">List of resources to insert.</param>
    /// <returns>List of true resources inserted.</returns>
    public async Task<List<GenResourceObject>> BulkInsert(List<GenResourceObject> input)
    {
        return _mapper.Map<List<GenResourceObject>>(
            await this.BulkInsert<GenResourceObject>(input));
    }

    #endregion

    #region Update

    /// <summary>
    ///     Updates an existing resource.
    /// </summary>
    /// <param name="input">Resource object to update.</param>
    public async Task Update(GenResourceObject input)
    {
        // Looked up first only to make an update of a missing, inactive or other-tenant id fail
        // with NotFound before any write happens.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    /// <summary>
    ///     Updates a list of resources in bulk.
    /// </summary>
    /// <param name="input">List of resources to update.</param>
    public async Task BulkUpdate(List<GenResourceObject> input)
    {
        await this.BulkUpdate<GenResourceObject>(input);
    }

    #endregion

    /// <summary>
    ///     Sets the active status of a resource by its ID.
    /// </summary>
    /// <param name="id">Resource ID to set active status.</param>
    /// <param name="active">Active status to set.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is restricted to the current tenant but not to active records, so an inactive
        // record can be reactivated by id through this method.
        var filter = await GetFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid);
        await Active((filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);
    }

    /// <summary>
    ///     Sets the active status of a resource by its code.
    /// </summary>
    /// <param name="code">Resource code to set active status.</param>
    /// <param name="active">Active status to set.</param>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Same restriction as SetActiveById: the code must match a record of the current tenant,
        // otherwise NotFound is raised and nothing changes.
        var filter = await GetFilteredAsync(x =>
            x.ResourceCode == code
            && x.Eid == _global.Eid);
        await Active((filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);
    }

    /// <summary>
    ///     Retrieves a list of all active resources of a group.
    /// </summary>
    /// <param name="grupoResource">Group of the resources to retrieve.</param>
    /// <returns>List of GenResource object.</returns>
    public async Task<List<GenResourceObject>> GetAllByGroupResource(string grupoResource)
    {
        var filter = await GetFilteredAsync(x =>
            x.GroupResource == grupoResource
            && x.Eid == _global.Eid
            && x.Active);

        // Unlike the single-record lookups, an unknown group returns an empty list instead of
        // throwing.
        return filter.ToList<GenResourceObject>();
    }

    /// <summary>
    ///     Retrieves a resource by its code and group.
    /// </summary>
    /// <param name="code">Resource code to retrieve.</param>
    /// <param name="groupResource">Group classification that determines the operational context or purpose of the resource (e.g. "TITLE", "STATUS", "ACTIONS")</param>
    /// <returns>GenResource object.</returns>
    public async Task<GenResourceObject> GetByCodeAndGroupResource(string code, string groupResource)
    {
        var filter = await GetFilteredAsync(x =>
            x.GroupResource == groupResource
            && x.ResourceCode == code
            && x.Eid == _global.Eid
            && x.Active);

        // Code and group are matched together, so the same code may exist under different groups
        // without conflict.
        return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    ///     Executes a bulk insert or update operation with the provided list of resources.
    /// </summary>
    /// <param name="input">The request containing the list of resources to be inserted or updated.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public async Task BulkInsertUpdate(BulkInsertUpdateRequest input)
    {
        // The tenant, user and uid come from the current request context rather than from the
        // input, so a caller cannot write rows for another tenant through this call. The table is
        // sent as one structured parameter whose column layout must match dbo.typ_recursos.
        var sqlParameters = new[]
        {
            new SqlParameter("@Recursos", System.Data.SqlDbType.Structured)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "dbo.typ_recursos",
                Value = input.Resources.ToDataTable()
            },
            new SqlParameter("@IdUsuario", _global.IdUser),
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid)
        };

        var result = await ExecuteSP("_BulkInsertUpdateRecursos", sqlParameters);

        // The stored procedure's result must equal the number of submitted rows; a partial outcome
        // is reported as BadRequest even though the procedure has already run, so nothing here
        // rolls back the rows it did apply. An empty list with a result of zero passes.
        if (result != input.Resources.Count)
            throw new ApiException(StatusCodeEnum.BadRequest, "Some items were not inserted or updated");
    }
}
