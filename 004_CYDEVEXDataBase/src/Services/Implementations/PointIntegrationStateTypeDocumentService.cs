/*
 * Reads, inserts, updates and switches on or off point-integration state type document records,
 * limited to the Eid held by the shared Global object. Single-record lookups query through the
 * base repository, filtered on id, current Eid and the active flag, and throw a NotFound
 * ApiException when nothing matches. Set lookups join the table or view with a list of ids inside
 * the query and map the rows with AutoMapper. Insert and Update wrap one object in a list and go
 * through the bulk methods. Update first calls GetById, so a record that is missing, inactive or
 * of another Eid fails with NotFound before any write.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Utility;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The base repository is given three shapes of the same record (the table entity, a full view and
/// a base view) plus the context, and each Get, GetFull and GetBase method here reads one of them.
/// </summary>
public class PointIntegrationStateTypeDocumentService : BaseRepository<SynPointIntegrationStateTypeDocument, ViewSynPointIntegrationStateTypeDocument, ViewSynPointIntegrationStateTypeDocumentBase, CYDEVEXContext>
{
    private readonly ILogger<PointIntegrationStateTypeDocumentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that each id lookup and id-set query in this class filters on.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public PointIntegrationStateTypeDocumentService(ILogger<PointIntegrationStateTypeDocumentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// An inactive record is treated the same as a missing one: the filter drops it, FirstOrDefault
    /// yields null and NotFound is thrown.
    /// </summary>
    public async Task<SynPointIntegrationStateTypeDocumentObject> GetById(int id)
    {
        return
            (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Same lookup as GetById, but run against the full view, so the result carries the view's
    /// columns.
    /// </summary>
    public async Task<ViewSynPointIntegrationStateTypeDocumentObject> GetFullById(int id)
    {
        return
            (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewSynPointIntegrationStateTypeDocumentBaseObject> GetBaseById(int id)
    {
        return
            (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// The join runs against the in-memory id list. An id with no active record of the current Eid
    /// is silently dropped rather than raising NotFound, and an empty list gives an empty result. A
    /// repeated id repeats the row: with ids [5, 5] and record 5 present, two copies come back. The
    /// query runs synchronously when AutoMapper enumerates it, and Task.FromResult only wraps the
    /// finished list.
    /// </summary>
    public Task<List<SynPointIntegrationStateTypeDocumentObject>> GetSetByIds(List<int> ids)
    {
        return
            Task.FromResult(_mapper.Map<List<SynPointIntegrationStateTypeDocumentObject>>(
                _context.Set<SynPointIntegrationStateTypeDocument>()
                    .Join(ids, pointIntegrationStateTypeDocument => pointIntegrationStateTypeDocument.Id, idsObject => idsObject, (pointIntegrationStateTypeDocument, idsObject) => new { pointIntegrationStateTypeDocument, idsObject })
                    .Where(h => h.pointIntegrationStateTypeDocument.Eid == _global.Eid && h.pointIntegrationStateTypeDocument.Active)
                    .Select(h => h.pointIntegrationStateTypeDocument)
                )
            );
    }

    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the full view.
    /// </summary>
    public Task<List<ViewSynPointIntegrationStateTypeDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        return
            Task.FromResult(_mapper.Map<List<ViewSynPointIntegrationStateTypeDocumentObject>>(
                _context.Set<ViewSynPointIntegrationStateTypeDocument>()
                    .Join(ids, pointIntegrationStateTypeDocument => pointIntegrationStateTypeDocument.Id, idsObject => idsObject, (pointIntegrationStateTypeDocument, idsObject) => new { pointIntegrationStateTypeDocument, idsObject })
                    .Where(h => h.pointIntegrationStateTypeDocument.Eid == _global.Eid && h.pointIntegrationStateTypeDocument.Active)
                    .Select(h => h.pointIntegrationStateTypeDocument)
                )
            );
    }
    
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the base view.
    /// </summary>
    public Task<List<ViewSynPointIntegrationStateTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return
            Task.FromResult(_mapper.Map<List<ViewSynPointIntegrationStateTypeDocumentBaseObject>>(
                _context.Set<ViewSynPointIntegrationStateTypeDocumentBase>()
                    .Join(ids, pointIntegrationStateTypeDocument => pointIntegrationStateTypeDocument.Id, idsObject => idsObject, (pointIntegrationStateTypeDocument, idsObject) => new { pointIntegrationStateTypeDocument, idsObject })
                    .Where(h => h.pointIntegrationStateTypeDocument.Eid == _global.Eid && h.pointIntegrationStateTypeDocument.Active)
                    .Select(h => h.pointIntegrationStateTypeDocument)
                )
            );
    }

    /// <summary>
    /// Get all PointIntegrationStateTypeDocuments
    /// </summary>
    public async Task<List<SynPointIntegrationStateTypeDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Filtering by keyword, spName and foreignValue is left entirely to the base GetAllData,
        // and this method only maps the returned entities to objects.
        return _mapper.Map<List<SynPointIntegrationStateTypeDocumentObject>>(
            await GetAllData<SynPointIntegrationStateTypeDocument>(spName, foreignValue, cmmKeyword)
        );
    }
    
    /// <summary>
    /// Get all PointIntegrationStateTypeDocument
    /// </summary>
    public async Task<List<ViewSynPointIntegrationStateTypeDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewSynPointIntegrationStateTypeDocumentObject>>(
            await GetAllData<ViewSynPointIntegrationStateTypeDocument>(spName, foreignValue, cmmKeyword)
        );
    }
    
    /// <summary>
    /// Get all PointIntegrationStateTypeDocument
    /// </summary>
    public async Task<List<ViewSynPointIntegrationStateTypeDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewSynPointIntegrationStateTypeDocumentBaseObject>>(
            await GetAllData<ViewSynPointIntegrationStateTypeDocumentBase>(spName, foreignValue, cmmKeyword)
        );
    }
    
    /// <summary>
    /// Create PointIntegrationStateTypeDocument object.
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<SynPointIntegrationStateTypeDocumentObject> Insert(SynPointIntegrationStateTypeDocumentObject input)
    {
        // BulkInsert returns a list, so an empty result is turned into a BadRequest ApiException
        // instead of a null return.
        return (await BulkInsert(new List<SynPointIntegrationStateTypeDocumentObject>{ input })).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    
    /// <summary>
    /// Create PointIntegrationStateTypeDocuments object.
    /// </summary>
    public async Task<List<SynPointIntegrationStateTypeDocumentObject>> BulkInsert(List<SynPointIntegrationStateTypeDocumentObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert, so this is not a
        // call to itself, and its result is mapped back to objects.
        return _mapper.Map<List<SynPointIntegrationStateTypeDocumentObject>>(
            await BulkInsert<SynPointIntegrationStateTypeDocumentObject>(input)
        );
    }
    
    /// <summary>
    /// Update
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task Update(SynPointIntegrationStateTypeDocumentObject input)
    {
        // The result is discarded, and the call is made only for its NotFound throw, which stops
        // updates of records that are inactive or belong to another Eid.
        await GetById(input.Id);
        await BulkUpdate(new List<SynPointIntegrationStateTypeDocumentObject>{ input });
    }

    /// <summary>
    /// Unlike Update, this performs no per-record existence or Eid check before writing.
    /// </summary>
    public async Task BulkUpdate(List<SynPointIntegrationStateTypeDocumentObject> input)
    {
        // The explicit type argument routes to the base class's generic overload rather than to
        // this method.
        await BulkUpdate<SynPointIntegrationStateTypeDocumentObject>(input);
    }
    
    /// <summary>
    /// Set the active state of a PointIntegrationStateTypeDocument
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup goes first so that only a record of the current Eid can be switched.
        // It does not filter on the active flag, so an inactive record can be set active again.
        var pointIntegrationStateTypeDocument =
            (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The fetched record's Id equals the requested id, so the lookup only guards the base
        // Active call.
        await Active(pointIntegrationStateTypeDocument.Id, active);
    }
}
