/*
 * Reads, inserts, updates and toggles pending-document records for the current company in three
 * shapes: the entity, a full view and a base view, each mapped to its own object type. Single
 * lookups by id or code go through the base repository's filtered queries and throw NotFound when
 * nothing matches. Set lookups join a caller's id list against the context directly and map the
 * result with AutoMapper. Singular Insert and Update wrap their input in a one-item list and hand
 * it to the bulk methods, and Update first calls GetById so that a missing record stops the write.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Scopes every lookup to the current company (_global.Eid) and, except in the SetActive methods,
/// to active rows, so an inactive or other-company record reads as not found.
/// </summary>
public class PendingDocumentService : BaseRepository<DocPendingDocument, ViewDocPendingDocument, ViewDocPendingDocumentBase, CYDEVEXContext>
{
    private readonly ILogger<PendingDocumentService> _logger;
    /// <summary>
    /// Kept alongside the base class so that the set lookups can query the entity and view sets
    /// directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;
    public PendingDocumentService(ILogger<PendingDocumentService> logger
    , CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Each dependency is null-checked so that construction fails at once instead of on first
        // use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    public async Task<DocPendingDocumentObject> GetById(int id)
    {
        // Eid and Active are filtered here as well as the id, so a record in another company
        // throws NotFound instead of leaking.
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // NotFound is the only signal of absence; callers such as Update depend on this throw to
        // stop before writing.
        return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
/// <summary>
/// Same scoping and NotFound rule as GetById, but reads the ViewDocPendingDocument view and returns
/// its object type.
/// </summary>
public async Task<ViewDocPendingDocumentObject> GetFullById(int id)
{
var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
}
/// <summary>
/// Same as GetById, but reads the ViewDocPendingDocumentBase view.
/// </summary>
public async Task<ViewDocPendingDocumentBaseObject> GetBaseById(int id)
{
var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
}
    public Task<List<DocPendingDocumentObject>> GetSetByIds(List<int> ids)
    {
        // The join keeps only rows whose Id appears in the list. Ids with no match are dropped
        // silently, an empty list gives an empty result, and an id listed twice yields its record
        // twice, because the join emits one row per match.
        var data = _context.Set<DocPendingDocument>()
            .Join(ids, pendingDocument => pendingDocument.Id, idsObject => idsObject, (pendingDocument, idsObject) => new { pendingDocument, idsObject })
            .Where(h => h.pendingDocument.Eid == _global.Eid && h.pendingDocument.Active)
            .Select(h => h.pendingDocument);
        // Map runs the query synchronously, and Task.FromResult wraps the finished list, so no
        // database work happens after this method returns.
        return Task.FromResult(_mapper.Map<List<DocPendingDocumentObject>>(data));
    }
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the full view.
    /// </summary>
    public Task<List<ViewDocPendingDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewDocPendingDocument>()
            .Join(ids, pendingDocument => pendingDocument.Id, idsObject => idsObject, (pendingDocument, idsObject) => new { pendingDocument, idsObject })
            .Where(h => h.pendingDocument.Eid == _global.Eid && h.pendingDocument.Active)
            .Select(h => h.pendingDocument);
        return Task.FromResult(_mapper.Map<List<ViewDocPendingDocumentObject>>(data));
    }
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the base view.
    /// </summary>
    public Task<List<ViewDocPendingDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewDocPendingDocumentBase>()
            .Join(ids, pendingDocument => pendingDocument.Id, idsObject => idsObject, (pendingDocument, idsObject) => new { pendingDocument, idsObject })
            .Where(h => h.pendingDocument.Eid == _global.Eid && h.pendingDocument.Active)
            .Select(h => h.pendingDocument);
        return Task.FromResult(_mapper.Map<List<ViewDocPendingDocumentBaseObject>>(data));
    }
    public async Task<DocPendingDocumentObject> GetByCode(string code)
    {
        // The code must match exactly, and when several rows match, the first one the query
        // returns is used.
        var data = await GetFilteredAsync(x => x.PendingDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
public async Task<ViewDocPendingDocumentObject> GetFullByCode(string code)
{
var data = await GetViewFilteredAsync(x => x.PendingDocumentCode == code && x.Eid == _global.Eid && x.Active);
return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
}
public async Task<ViewDocPendingDocumentBaseObject> GetBaseByCode(string code)
{
var data = await GetViewBaseFilteredAsync(x => x.PendingDocumentCode == code && x.Eid == _global.Eid && x.Active);
return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
}
    /// <summary>
    /// The keyword, the optional name and the foreign value go straight to the base GetAllData.
    /// This class adds no company or Active filter of its own here.
    /// </summary>
    public async Task<List<DocPendingDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<DocPendingDocument>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DocPendingDocumentObject>>(data);
    }
    public async Task<List<ViewDocPendingDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewDocPendingDocument>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocPendingDocumentObject>>(data);
    }
    public async Task<List<ViewDocPendingDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewDocPendingDocumentBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocPendingDocumentBaseObject>>(data);
    }
    public async Task<DocPendingDocumentObject> Insert(DocPendingDocumentObject input)
    {
        // A single insert reuses the bulk path. If nothing comes back, the call throws BadRequest
        // instead of returning null.
        var data = await BulkInsert(new List<DocPendingDocumentObject> { input });
        return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    public async Task<List<DocPendingDocumentObject>> BulkInsert(List<DocPendingDocumentObject> input)
    {
        // The explicit generic argument binds to the base class's BulkInsert rather than this
        // overload, so the call does not recurse. Its result is then mapped back to the object
        // list.
        var data = _mapper.Map<List<DocPendingDocumentObject>>(await BulkInsert<DocPendingDocumentObject>(input));

        return data;
    }
    public async Task Update(DocPendingDocumentObject input)
    {
        // The loaded record is discarded. The call is made only for its NotFound throw when the id
        // is absent, inactive or belongs to another company.
        await GetById(input.Id);
        await BulkUpdate(new List<DocPendingDocumentObject> { input });
    }
    public async Task BulkUpdate(List<DocPendingDocumentObject> input)
    {
        // As with BulkInsert, the explicit type argument selects the base generic method instead
        // of recursing into this one. This path has no existence check of its own.
        await BulkUpdate<DocPendingDocumentObject>(input);
    }
    public async Task SetActiveById(int id, bool active)
    {
        // The record is loaded first so that only records of this company can be switched; as the
        // lookup does not filter on Active, an inactive record can be reactivated through here.
        var input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id is taken from the loaded record rather than the argument, though the two match
        // because of the lookup filter.
        await Active(input.Id, active);
    }
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code variant uses the same company-only scoping, so inactive records found by code
        // can also be reactivated.
        var input = (await GetFilteredAsync(x => x.PendingDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(input.Id, active);
    }
}
