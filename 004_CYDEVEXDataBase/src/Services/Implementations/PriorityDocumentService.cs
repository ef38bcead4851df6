/*
 * Reads, creates, updates and switches the activity flag of priority documents, always within the
 * tenant whose key is `_global.Eid`. Each read comes in three shapes: the entity, a full view and
 * a base view. Single lookups by id or code use the inherited filtered queries, take the first
 * match and turn an empty result into a 404. Set lookups join the caller's id list against the
 * context's set and map the result. Writes are delegated to the inherited bulk insert, bulk update
 * and Active methods.
 */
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

namespace CYDEVEX.DataBase.Services.Implementations;
/// <summary>
/// The type arguments bind the entity and its two views to the context, so the inherited filtered,
/// bulk and Active helpers called below work on these types.
/// </summary>
public class PriorityDocumentService : BaseRepository<DocPriorityDocument, ViewDocPriorityDocument, ViewDocPriorityDocumentBase, CYDEVEXContext>
{
    private readonly ILogger<PriorityDocumentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key every query below filters on; it is also handed to the base
    /// constructor.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    #region Constructors

    public PriorityDocumentService(
        ILogger<PriorityDocumentService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
        ) : base(
            context,
            global
            )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion

    #region Fetch Methods

    /// <summary>
    /// Every GetBy lookup filters on id, the current tenant's Eid and Active together. A
    /// record of another tenant or an inactive one is reported as 404, the same as a missing one.
    /// </summary>
    public async Task<DocPriorityDocumentObject> GetById(int id)
    {
        IEnumerable<DocPriorityDocument> priorityDocuments = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return priorityDocuments.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same id, tenant and Active filter as GetById, run against the full view; no match gives 404.
    /// </summary>
    public async Task<ViewDocPriorityDocumentObject> GetFullById(int id)
    {
        IEnumerable<ViewDocPriorityDocument> priorityDocuments = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return priorityDocuments.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same filter against the base view, with the same 404 rule.
    /// </summary>
    public async Task<ViewDocPriorityDocumentBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewDocPriorityDocumentBase> priorityDocuments = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return priorityDocuments.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<DocPriorityDocumentObject>> GetSetByIds(List<int> ids)
    {
        DbSet<DocPriorityDocument> priorityDocumentSet = _context.Set<DocPriorityDocument>();

        // Ids with no active record of the current tenant are simply absent from the result, and
        // an empty id list gives an empty list; no 404 is raised here, unlike the single lookups.
        var query = from priorityDocument in priorityDocumentSet
                    join idsObject in ids on priorityDocument.Id equals idsObject
                    where priorityDocument.Eid == _global.Eid && priorityDocument.Active
                    select priorityDocument;

        // The method is not async: mapping enumerates the query on the spot, so the database work
        // happens before the completed task is returned.
        return Task.FromResult(_mapper.Map<List<DocPriorityDocumentObject>>(query));
    }

    public Task<List<ViewDocPriorityDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        DbSet<ViewDocPriorityDocument> priorityDocumentSet = _context.Set<ViewDocPriorityDocument>();

        var query = from priorityDocument in priorityDocumentSet
                    join idsObject in ids on priorityDocument.Id equals idsObject
                    where priorityDocument.Eid == _global.Eid && priorityDocument.Active
                    select priorityDocument;

        return Task.FromResult(_mapper.Map<List<ViewDocPriorityDocumentObject>>(query));
    }

    public Task<List<ViewDocPriorityDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        DbSet<ViewDocPriorityDocumentBase> priorityDocumentSet = _context.Set<ViewDocPriorityDocumentBase>();

        var query = from priorityDocument in priorityDocumentSet
                    join idsObject in ids on priorityDocument.Id equals idsObject
                    where priorityDocument.Eid == _global.Eid && priorityDocument.Active
                    select priorityDocument;

        return Task.FromResult(_mapper.Map<List<ViewDocPriorityDocumentBaseObject>>(query));
    }

    /// <summary>
    /// Same tenant and Active filter as GetById, but matched on code; if several records share a
    /// code, the first one the base query yields is returned.
    /// </summary>
    public async Task<DocPriorityDocumentObject> GetByCode(string code)
    {
        IEnumerable<DocPriorityDocument> priorityDocuments = await GetFilteredAsync(x => x.PriorityDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return priorityDocuments.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocPriorityDocumentObject> GetFullByCode(string code)
    {
        IEnumerable<ViewDocPriorityDocument> priorityDocuments = await GetViewFilteredAsync(x => x.PriorityDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return priorityDocuments.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocPriorityDocumentBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewDocPriorityDocumentBase> priorityDocuments = await GetViewBaseFilteredAsync(x => x.PriorityDocumentCode == code && x.Eid == _global.Eid && x.Active);
        return priorityDocuments.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The arguments are passed to GetAllData in the order spName, foreignValue, cmmKeyword, which
    /// differs from this signature's order; the rows are then mapped to object form.
    /// </summary>
    public async Task<List<DocPriorityDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<DocPriorityDocumentObject>>(await GetAllData<DocPriorityDocument>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewDocPriorityDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocPriorityDocumentObject>>(await GetAllData<ViewDocPriorityDocument>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewDocPriorityDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocPriorityDocumentBaseObject>>(await GetAllData<ViewDocPriorityDocumentBase>(spName, foreignValue, cmmKeyword));
    }

    #endregion

    #region Create Methods

    /// <summary>
    /// Reuses the bulk path with a one-item list; if nothing comes back, the call fails with 400
    /// rather than returning null.
    /// </summary>
    public async Task<DocPriorityDocumentObject> Insert(DocPriorityDocumentObject input)
    {
        var result = await BulkInsert(new List<DocPriorityDocumentObject> { input });
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocPriorityDocumentObject>> BulkInsert(List<DocPriorityDocumentObject> input)
    {
        // The explicit type argument selects the inherited generic BulkInsert; without it, the
        // call would resolve to this method and recurse.
        return _mapper.Map<List<DocPriorityDocumentObject>>(await BulkInsert<DocPriorityDocumentObject>(input));
    }

    #endregion

    #region Update Methods

    public async Task Update(DocPriorityDocumentObject input)
    {
        // The lookup runs only for its 404: a missing, inactive or other-tenant id fails here
        // before any write, and its result is discarded.
        await GetById(input.Id);
        await BulkUpdate(new List<DocPriorityDocumentObject> { input });
    }

    /// <summary>
    /// Unlike Update, no existence or tenant check runs here; the items go straight to the
    /// inherited bulk update.
    /// </summary>
    public async Task BulkUpdate(List<DocPriorityDocumentObject> input)
    {
        // The type argument picks the inherited generic overload instead of calling this method
        // again.
        await BulkUpdate<DocPriorityDocumentObject>(input);
    }

    #endregion

    #region Delete Methods

    /// <summary>
    /// The record is looked up first, so only a record of the current tenant, active or not, can
    /// be switched. An inactive record is found here, so calling this with active set to true on
    /// it reactivates it.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Unlike GetById, the filter leaves out Active. For example, with active false, GetById on
        // the same id would give 404 while this lookup still succeeds.
        DocPriorityDocumentObject priorityDocument = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Only the resolved Id is used, and the inherited Active method sets the flag by it.
        await Active(priorityDocument.Id, active);
    }

    /// <summary>
    /// The code is resolved to an id within the current tenant's records, active or not, then
    /// switched by that id. The same 404 rule as SetActiveById applies.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is matched without the Active condition, so a deactivated record can still be
        // found by its code and switched.
        DocPriorityDocumentObject priorityDocument = (await GetFilteredAsync(x => x.PriorityDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(priorityDocument.Id, active);
    }

    #endregion
}
