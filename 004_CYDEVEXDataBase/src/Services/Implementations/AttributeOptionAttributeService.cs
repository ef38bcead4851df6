/*
 * Reads, inserts, updates and toggles links between attributes and attribute options, on top of a
 * generic base repository. Each kind of read comes in three shapes: the table entity, a full view
 * and a base view, each mapped to its own object type. Single-id reads use the base's filtered
 * queries and throw a NotFound ApiException when nothing matches, while id-list reads join the
 * table or view with the given ids directly on the context. Writes go to the base's bulk methods,
 * and single-item calls wrap the item in a one-element list. The tenant Eid comes from the Global
 * instance that is also handed to the base.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;
/// <summary>
/// Service for attribute/attribute-option links. Every read keeps only rows whose Eid matches the
/// current tenant and, except the SetActiveById lookup, that are active.
/// </summary>
public class AttributeOptionAttributeService : BaseRepository<CatAttributeOptionAttribute, ViewCatAttributeOptionAttribute, ViewCatAttributeOptionAttributeBase, CYDEVEXContext>
{
    private readonly ILogger<AttributeOptionAttributeService>? _logger;
    private readonly CYDEVEXContext? _context;
    private readonly Global? _global;
    private readonly IMapper? _mapper;

    public AttributeOptionAttributeService(ILogger<AttributeOptionAttributeService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // These checks ensure the fields are set after construction, which is why later code
        // dereferences them with the ! operator.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<CatAttributeOptionAttributeObject> GetById(int id)
    {
        IEnumerable<CatAttributeOptionAttribute> result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global!.Eid && x.Active);
        // A lookup by id yields at most the first match, so an id that is missing, belongs to
        // another tenant or is inactive all give the same 404.
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatAttributeOptionAttributeObject> GetFullById(int id)
    {
        IEnumerable<ViewCatAttributeOptionAttribute> result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global!.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatAttributeOptionAttributeBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewCatAttributeOptionAttributeBase> result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global!.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<CatAttributeOptionAttributeObject>> GetSetByIds(List<int> ids)
    {
        // Under LINQ join semantics a row comes back once for each matching entry in ids, so an id
        // listed twice returns its row twice and an empty list returns an empty result.
        var result = _context!.Set<CatAttributeOptionAttribute>()
            .Join(ids, attributeOptionAttribute => attributeOptionAttribute.Id, idsObject => idsObject, (attributeOptionAttribute, idsObject) => new { attributeOptionAttribute, idsObject })
            .Where(h => h.attributeOptionAttribute.Eid == _global!.Eid && h.attributeOptionAttribute.Active == true)
            .Select(h => h.attributeOptionAttribute);

        // The query runs synchronously while the mapper enumerates it, so the returned task has
        // already completed.
        return Task.FromResult(_mapper!.Map<List<CatAttributeOptionAttributeObject>>(result));
    }

    public Task<List<ViewCatAttributeOptionAttributeObject>> GetFullSetByIds(List<int> ids)
    {
        var result = _context!.Set<ViewCatAttributeOptionAttribute>()
            .Join(ids, attributeOptionAttribute => attributeOptionAttribute.Id, idsObject => idsObject, (attributeOptionAttribute, idsObject) => new { attributeOptionAttribute, idsObject })
            .Where(h => h.attributeOptionAttribute.Eid == _global!.Eid && h.attributeOptionAttribute.Active == true)
            .Select(h => h.attributeOptionAttribute);

        return Task.FromResult(_mapper!.Map<List<ViewCatAttributeOptionAttributeObject>>(result));
    }

    public Task<List<ViewCatAttributeOptionAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = _context!.Set<ViewCatAttributeOptionAttributeBase>()
            .Join(ids, attributeOptionAttribute => attributeOptionAttribute.Id, idsObject => idsObject, (attributeOptionAttribute, idsObject) => new { attributeOptionAttribute, idsObject })
            .Where(h => h.attributeOptionAttribute.Eid == _global!.Eid && h.attributeOptionAttribute.Active == true)
            .Select(h => h.attributeOptionAttribute);

        return Task.FromResult(_mapper!.Map<List<ViewCatAttributeOptionAttributeBaseObject>>(result));
    }

    public async Task<List<CatAttributeOptionAttributeObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper!.Map<List<CatAttributeOptionAttributeObject>>(await GetAllData<CatAttributeOptionAttribute>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatAttributeOptionAttributeObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper!.Map<List<ViewCatAttributeOptionAttributeObject>>(await GetAllData<ViewCatAttributeOptionAttribute>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatAttributeOptionAttributeBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper!.Map<List<ViewCatAttributeOptionAttributeBaseObject>>(await GetAllData<ViewCatAttributeOptionAttributeBase>(spName, foreignValue, cmmKeyword));

    public async Task<CatAttributeOptionAttributeObject> Insert(CatAttributeOptionAttributeObject input)
    {
        // If the bulk insert returns nothing, for example because no row was written, the caller
        // gets a BadRequest ApiException rather than null.
        var result = await BulkInsert(new List<CatAttributeOptionAttributeObject> { input });
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserts all the received CatAttributeOptionAttributeObject objects
    /// </summary>
    /// <param name="input">CatAttributeOptionAttributeObject List</param>
    /// <returns>Returns the CatAttributeOptionAttributeObject with the AttributeOptionAttribute id</returns>
    public async Task<List<CatAttributeOptionAttributeObject>> BulkInsert(List<CatAttributeOptionAttributeObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert rather than this
        // overload, so the call does not recurse; the result is then mapped into a new list.
        var result = await BulkInsert<CatAttributeOptionAttributeObject>(input);
        return _mapper!.Map<List<CatAttributeOptionAttributeObject>>(result);
    }

    public async Task Update(CatAttributeOptionAttributeObject input)
    {
        // Calling GetById first makes an update of a missing, foreign-tenant or inactive id fail
        // with 404 before anything is written, so inactive links must be reactivated through
        // SetActiveById before they can be updated.
        _ = await GetById(input.Id);
        await BulkUpdate(new List<CatAttributeOptionAttributeObject>() { input });
    }

    public async Task BulkUpdate(List<CatAttributeOptionAttributeObject> input)
        => await BulkUpdate<CatAttributeOptionAttributeObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup returns records of this tenant whether active or not, so an inactive id can be
        // switched back on; other ids fail here with 404 before Active is reached.
        var catAttributeOptionAttributeObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global!.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id passed here is that of the row just found, which equals the requested id, so the
        // base Active call acts only on a row of the current tenant.
        await Active(catAttributeOptionAttributeObject.Id, active);
    }
}
