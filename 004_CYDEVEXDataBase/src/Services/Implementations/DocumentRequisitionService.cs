/*
 * Reads, inserts, updates and switches on or off document requisition records for the organisation
 * held in the injected Global object. It works over three views of the same data (full, standard
 * and base), which are handed to the base repository as type arguments. Single lookups filter by
 * id, organisation Eid and Active through the base class's filtered queries. Set lookups join the
 * requested ids against the matching DbSet and map the rows with AutoMapper. Single inserts and
 * updates go through the bulk methods, and Update and SetActiveById look the record up first so
 * that a missing or foreign one stops with NotFound.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentRequisitionService : BaseRepository<ViewDocDocumentRequisitionFull, ViewDocDocumentRequisition, ViewDocDocumentRequisitionBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentRequisitionService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Fails fast with ArgumentNullException on any missing dependency. Context and global are also
    /// kept here for the direct DbSet queries and the Eid filters below.
    /// </summary>
    public DocumentRequisitionService(ILogger<DocumentRequisitionService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ViewDocDocumentRequisitionFullObject> GetById(int id)
    {
        // A record that does not exist, belongs to another organisation or is inactive all give
        // the same NotFound, so callers cannot tell these cases apart.
        var data = (await GetFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return data;
    }

    /// <summary>
    /// Queries through the base class's view query and returns the standard
    /// ViewDocDocumentRequisitionObject, not the type GetById returns. The same organisation and
    /// active filter and NotFound rule apply.
    /// </summary>
    public async Task<ViewDocDocumentRequisitionObject> GetFullById(int id)
    {
        var data = (await GetViewFilteredAsync(x => x.Id == id
                                                    && x.Eid == _global.Eid
                                                    && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return data;
    }

    /// <summary>
    /// Same filter and NotFound rule, but it uses the base-view query and maps to the base object
    /// type.
    /// </summary>
    public async Task<ViewDocDocumentRequisitionBaseObject> GetBaseById(int id)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.Id == id
                                                        && x.Eid == _global.Eid
                                                        && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return data;
    }

    /// <summary>
    /// Runs the query synchronously with ToList and wraps the result in a completed task, so the
    /// caller's await does not yield during the database call. Ids with no active row in the
    /// current organisation are dropped without raising NotFound. Under join semantics an id listed
    /// twice matches its row twice, so that row appears twice in the result. An empty id list gives
    /// an empty result.
    /// </summary>
    public Task<List<ViewDocDocumentRequisitionFullObject>> GetSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewDocDocumentRequisitionFull>()
            .Join(ids, documentRequisition => documentRequisition.Id, idsObject => idsObject, (documentRequisition, idsObject) => new { documentRequisition, idsObject })
            .Where(h => h.documentRequisition.Eid == _global.Eid
                        && h.documentRequisition.Active)
            .Select(h => h.documentRequisition)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentRequisitionFullObject>>(data));
    }

    /// <summary>
    /// Same join, filter and synchronous load as GetSetByIds, against the standard view and mapped
    /// to ViewDocDocumentRequisitionObject.
    /// </summary>
    public Task<List<ViewDocDocumentRequisitionObject>> GetFullSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewDocDocumentRequisition>()
            .Join(ids, documentRequisition => documentRequisition.Id, idsObject => idsObject, (documentRequisition, idsObject) => new { documentRequisition, idsObject })
            .Where(h => h.documentRequisition.Eid == _global.Eid
                        && h.documentRequisition.Active)
            .Select(h => h.documentRequisition)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentRequisitionObject>>(data));
    }

    /// <summary>
    /// Same join, filter and synchronous load again, against the base view and mapped to the base
    /// object type.
    /// </summary>
    public Task<List<ViewDocDocumentRequisitionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewDocDocumentRequisitionBase>()
            .Join(ids, documentRequisition => documentRequisition.Id, idsObject => idsObject, (documentRequisition, idsObject) => new { documentRequisition, idsObject })
            .Where(h => h.documentRequisition.Eid == _global.Eid
                        && h.documentRequisition.Active)
            .Select(h => h.documentRequisition)
            .ToList();

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentRequisitionBaseObject>>(data));
    }

    /// <summary>
    /// Loading is left to the base GetAllData for the full view, and the result is then mapped. The
    /// call passes cmmKeyword last, after spName and foreignValue, which differs from this method's
    /// own parameter order.
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionFullObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentRequisitionFullObject>>(await GetAllData<ViewDocDocumentRequisitionFull>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Same as GetAll, but it loads the standard view type and maps to
    /// ViewDocDocumentRequisitionObject.
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentRequisitionObject>>(await GetAllData<ViewDocDocumentRequisition>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Same as GetAll, but it loads the base view type and maps to the base object type.
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentRequisitionBaseObject>>(await GetAllData<ViewDocDocumentRequisitionBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<ViewDocDocumentRequisitionFullObject> Insert(ViewDocDocumentRequisitionFullObject input)
    {
        // Wraps the single item in a one-element list so it shares the bulk path. An empty result
        // from the bulk insert becomes BadRequest rather than null.
        return (await BulkInsert(new List<ViewDocDocumentRequisitionFullObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Hands the input list to the base class's generic BulkInsert and maps what that returns back
    /// to the same object type. The caller therefore gets the base method's result, not the input
    /// list.
    /// </summary>
    public async Task<List<ViewDocDocumentRequisitionFullObject>> BulkInsert(List<ViewDocDocumentRequisitionFullObject> input)
    {
        return _mapper.Map<List<ViewDocDocumentRequisitionFullObject>>(await BulkInsert<ViewDocDocumentRequisitionFullObject>(input));
    }

    public async Task Update(ViewDocDocumentRequisitionFullObject input)
    {
        // Throws NotFound unless the record exists, belongs to the current organisation and is
        // active. No other organisation's record, and no inactive one, gets updated through this
        // path.
        await GetById(input.Id);

        await BulkUpdate(new List<ViewDocDocumentRequisitionFullObject> { input });
    }

    /// <summary>
    /// Passes the list unchanged to the base class's generic BulkUpdate. Update above is the path
    /// that looks the record up first.
    /// </summary>
    public async Task BulkUpdate(List<ViewDocDocumentRequisitionFullObject> input)
    {
        await BulkUpdate<ViewDocDocumentRequisitionFullObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is limited to the current organisation, not to active rows, so an inactive
        // record can be switched back on. Anything else gets NotFound before Active is called.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // data.Id equals id here, since the filter matched on it. The requested flag goes to the
        // base Active method without being compared with the record's current value.
        await Active(data.Id, active);
    }
}
