/*
 * Provides read, insert, update and activation operations for type-service records in three
 * shapes: the entity, a full view and a base view. Single-record lookups filter by id or code, the
 * current Eid from Global and the Active flag. They return the first match or throw a NotFound
 * ApiException. Set lookups join the requested ids into the query. Listing, bulk writes and
 * activation are delegated to inherited BaseRepository methods, and AutoMapper turns results into
 * transfer objects. Updates and activation toggles look the record up first, so they fail with
 * NotFound for records outside the current Eid.
 */
using System.Linq.Expressions;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The type arguments pair the entity with its full and base view entities and the context, which
/// lets the inherited filtered and bulk helpers serve all three shapes.
/// </summary>
public class TypeServiceService : BaseRepository<GenTypeService, ViewGenTypeService, ViewGenTypeServiceBase, CYDEVEXContext>
{
    private readonly ILogger<TypeServiceService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key that the lookups below compare against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before the null checks in this body run.
    /// </summary>
    public TypeServiceService(ILogger<TypeServiceService> logger,
                              CYDEVEXContext context,
                              Global global,
                              IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Matches on id, the current Eid and Active, so an inactive record or one from another tenant
    /// yields NotFound in the same way as a missing id.
    /// </summary>
    public async Task<GenTypeServiceObject> GetById(int id)
    {
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same filter as GetById, applied to the full view.
    /// </summary>
    public async Task<ViewGenTypeServiceObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same filter as GetById, applied to the base view.
    /// </summary>
    public async Task<ViewGenTypeServiceBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The join keeps only records whose Id appears in ids, so an empty list gives an empty result.
    /// A duplicate id yields the record once per occurrence: ids [3, 3] returns record 3 twice. The
    /// query is enumerated while the mapper builds the list, so the returned task is already
    /// complete.
    /// </summary>
    public Task<List<GenTypeServiceObject>> GetSetByIds(List<int> ids)
    {
        var filteredData = _context.Set<GenTypeService>()
                                   .Join(
                                       ids,
                                       typeService => typeService.Id,
                                       idsObject => idsObject,
                                       (typeService, idsObject) => new { typeService, idsObject })
                                   .Where(h => h.typeService.Eid == _global.Eid && h.typeService.Active)
                                   .Select(h => h.typeService);

        return Task.FromResult(_mapper.Map<List<GenTypeServiceObject>>(filteredData));
    }

    /// <summary>
    /// Same join, tenant and Active filter as GetSetByIds, over the full view.
    /// </summary>
    public Task<List<ViewGenTypeServiceObject>> GetFullSetByIds(List<int> ids)
    {
        var filteredData = _context.Set<ViewGenTypeService>()
                                   .Join(
                                       ids,
                                       typeService => typeService.Id,
                                       idsObject => idsObject,
                                       (typeService, idsObject) => new { typeService, idsObject })
                                   .Where(h => h.typeService.Eid == _global.Eid && h.typeService.Active)
                                   .Select(h => h.typeService);

        return Task.FromResult(_mapper.Map<List<ViewGenTypeServiceObject>>(filteredData));
    }

    /// <summary>
    /// Same join, tenant and Active filter as GetSetByIds, over the base view.
    /// </summary>
    public Task<List<ViewGenTypeServiceBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var filteredData = _context.Set<ViewGenTypeServiceBase>()
                                   .Join(
                                       ids,
                                       typeService => typeService.Id,
                                       idsObject => idsObject,
                                       (typeService, idsObject) => new { typeService, idsObject })
                                   .Where(h => h.typeService.Eid == _global.Eid && h.typeService.Active)
                                   .Select(h => h.typeService);

        return Task.FromResult(_mapper.Map<List<ViewGenTypeServiceBaseObject>>(filteredData));
    }

    /// <summary>
    /// If several active records of this tenant share a code, whichever comes back first is used,
    /// and no ordering is applied here.
    /// </summary>
    public async Task<GenTypeServiceObject> GetByCode(string code)
    {
        var result = await GetFilteredAsync(x => x.TypeServiceCode == code && x.Eid == _global.Eid && x.Active);

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTypeServiceObject> GetFullByCode(string code)
    {
        var result = await GetViewFilteredAsync(x => x.TypeServiceCode == code && x.Eid == _global.Eid && x.Active);

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTypeServiceBaseObject> GetBaseByCode(string code)
    {
        var result = await GetViewBaseFilteredAsync(x => x.TypeServiceCode == code && x.Eid == _global.Eid && x.Active);

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// All filtering is left to GetAllData, which receives the keyword, the optional procedure name
    /// and the optional foreign value. Its rows are then mapped to transfer objects.
    /// </summary>
    public async Task<List<GenTypeServiceObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await this.GetAllData<GenTypeService>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<GenTypeServiceObject>>(result);
    }

    public async Task<List<ViewGenTypeServiceObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await this.GetAllData<ViewGenTypeService>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewGenTypeServiceObject>>(result);
    }

    public async Task<List<ViewGenTypeServiceBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await this.GetAllData<ViewGenTypeServiceBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewGenTypeServiceBaseObject>>(result);
    }

    /// <summary>
    /// Wraps the record in a one-item list so it can reuse BulkInsert. An empty result is reported
    /// as BadRequest.
    /// </summary>
    public async Task<GenTypeServiceObject> Insert(GenTypeServiceObject input)
    {
        var result = await BulkInsert(new List<GenTypeServiceObject> { input });

        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// The output of the generic base BulkInsert is mapped again into transfer objects.
    /// </summary>
    public async Task<List<GenTypeServiceObject>> BulkInsert(List<GenTypeServiceObject> input) =>
        _mapper.Map<List<GenTypeServiceObject>>(await BulkInsert<GenTypeServiceObject>(input));

    /// <summary>
    /// GetById serves only as a guard, and its result is discarded. It throws NotFound unless the
    /// record exists, belongs to the current Eid and is active, so inactive records cannot be
    /// updated through this method.
    /// </summary>
    public async Task Update(GenTypeServiceObject input)
    {
        await GetById(input.Id);

        await BulkUpdate(new List<GenTypeServiceObject> { input });
    }

    /// <summary>
    /// Unlike Update, this makes no prior existence or tenant check and passes the list straight to
    /// the base BulkUpdate.
    /// </summary>
    public async Task BulkUpdate(List<GenTypeServiceObject> input) => await BulkUpdate<GenTypeServiceObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // Looking the record up first restricts toggling to records of the current tenant,
        // whether they are currently active or not.
        var typeService = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(typeService.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id first because Active works by id; the same tenant
        // restriction applies.
        var typeService = (await GetFilteredAsync(x => x.TypeServiceCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(typeService.Id, active);
    }
}
