/*
 * Reads, inserts, updates and activates document project executor records for the current
 * organisation, in three shapes: the table entity, a full view and a base view. Every read filters
 * by the organisation id held in Global, and all reads except the lookup in SetActiveById also
 * require the Active flag. Single-record reads throw a 404 ApiException when nothing matches.
 * Listing, inserting and updating go through BaseRepository helpers, and AutoMapper turns the
 * results into object models.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentProjectExecutorsService(ILogger<DocumentProjectExecutorsService> logger, CYDEVEXContext context, Global global, IMapper mapper) : BaseRepository<DocDocumentProjectExecutors, ViewDocDocumentProjectExecutors, ViewDocDocumentProjectExecutorsBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each constructor dependency is checked here, so a missing service fails when the service is
    /// built, not on first use.
    /// </summary>
    private readonly ILogger<DocumentProjectExecutorsService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));


    public async Task<DocDocumentProjectExecutorsObject> GetById(int id)
    {
        // Records of another organisation and inactive records are both filtered out, so they give
        // the same 404 as an id that does not exist.
        var query = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocDocumentProjectExecutorsObject> GetFullById(int id)
    {
        var query = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocDocumentProjectExecutorsBaseObject> GetBaseById(int id)
    {
        var query = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public Task<List<DocDocumentProjectExecutorsObject>> GetSetByIds(List<int> ids)
    {
        // The query joins the table against the caller's id list, so an empty list gives an empty
        // result and ids with no matching row are left out.
        var query = from documentProjectExecutors in _context.Set<DocDocumentProjectExecutors>()
            join idsObject in ids on documentProjectExecutors.Id equals idsObject
            where documentProjectExecutors.Eid == _global.Eid && documentProjectExecutors.Active 
            select documentProjectExecutors;
        // Mapping the query enumerates it at once, so the work runs synchronously and
        // Task.FromResult only wraps a list that is already built.
        return Task.FromResult(_mapper.Map<List<DocDocumentProjectExecutorsObject>>(query));
    }
    public Task<List<ViewDocDocumentProjectExecutorsObject>> GetFullSetByIds(List<int> ids)
    {
        // This is the same join and filter as GetSetByIds, run against the full view.
        var query = from documentProjectExecutors in _context.Set<ViewDocDocumentProjectExecutors>()
            join idsObject in ids on documentProjectExecutors.Id equals idsObject
            where documentProjectExecutors.Eid == _global.Eid && documentProjectExecutors.Active 
            select documentProjectExecutors ;
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectExecutorsObject>>(query));
    }
    public Task<List<ViewDocDocumentProjectExecutorsBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // This is the same join and filter again, run against the base view.
        var query = from documentProjectExecutors in _context.Set<ViewDocDocumentProjectExecutorsBase>()
            join idsObject in ids on documentProjectExecutors.Id equals idsObject
            where documentProjectExecutors.Eid == _global.Eid && documentProjectExecutors.Active 
            select documentProjectExecutors;
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectExecutorsBaseObject>>(query));
    }

    public async Task<List<DocDocumentProjectExecutorsObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // GetAllData takes its arguments in a different order from this method's parameters:
        // spName, foreignValue, then cmmKeyword.
        return _mapper.Map<List<DocDocumentProjectExecutorsObject>>(await GetAllData<DocDocumentProjectExecutors>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocDocumentProjectExecutorsObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentProjectExecutorsObject>>(await GetAllData<ViewDocDocumentProjectExecutors>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentProjectExecutorsBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentProjectExecutorsBaseObject>>(await GetAllData<ViewDocDocumentProjectExecutorsBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<DocDocumentProjectExecutorsObject> Insert(DocDocumentProjectExecutorsObject input)
    {
        // The record is wrapped in a one-element list so that single and bulk inserts share one
        // path.
        var query = await BulkInsert([input]);
        // If the bulk insert returns no rows, the call fails with 400 rather than returning null.
        return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocDocumentProjectExecutorsObject>> BulkInsert(List<DocDocumentProjectExecutorsObject> input)
    {
        return _mapper.Map<List<DocDocumentProjectExecutorsObject>>(await BulkInsert<DocDocumentProjectExecutorsObject>(input));
    }
    public async Task Update(DocDocumentProjectExecutorsObject input)
    {
        // This call only checks that the record exists and throws 404 otherwise, so inactive
        // records and those of other organisations cannot be updated here.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<DocDocumentProjectExecutorsObject> input)
    {
        // The explicit type argument sends this call to the base repository's generic BulkUpdate,
        // not back into this method.
        await BulkUpdate<DocDocumentProjectExecutorsObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds records of the current organisation whether active or not, so this call
        // can reactivate an inactive record; other ids throw 404 here.
        var documentProjectExecutors = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The lookup above checked ownership; the base repository's Active helper then sets the
        // flag by id.
        await Active(documentProjectExecutors.Id, active);
    }
}
