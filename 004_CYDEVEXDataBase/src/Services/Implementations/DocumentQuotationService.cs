/*
 * Reads, inserts, updates and toggles document quotation records for the current company, in three
 * view shapes (Full, plain and Base) that each have a single-id lookup, an id-list lookup and a
 * list query. Every read filters on the company id held in the shared Global instance, and the
 * id-based reads also require Active. Writes go through the inherited bulk insert and update
 * methods, and single-record Insert and Update wrap those bulk calls. Update and SetActiveById
 * first run a lookup, so an id outside the current company throws NotFound before anything is
 * written.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentQuotationService(
    ILogger<DocumentQuotationService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper
) : BaseRepository<
    ViewDocDocumentQuotationFull,
    ViewDocDocumentQuotation,
    ViewDocDocumentQuotationBase,
    CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each injected dependency is checked for null here, so a missing registration fails when the
    /// service is constructed rather than on first use.
    /// </summary>
    private readonly ILogger<DocumentQuotationService> _logger =
        logger ?? throw new ArgumentNullException(nameof(logger));

    private readonly CYDEVEXContext _context =
        context ?? throw new ArgumentNullException(nameof(context));

    private readonly Global _global =
        global ?? throw new ArgumentNullException(nameof(global));

    private readonly IMapper _mapper =
        mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<ViewDocDocumentQuotationFullObject> GetById(int id)
    {
        // The filter combines id, company and Active, so an inactive record or one from another
        // company is reported as NotFound rather than returned.
        var documentQuotation =
            await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return documentQuotation.FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentQuotationObject> GetFullById(int id)
    {
        var documentQuotation =
            await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return documentQuotation.FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentQuotationBaseObject> GetBaseById(int id)
    {
        var documentQuotation =
            await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return documentQuotation.FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The id list is joined to the view, so each matching row appears once for each time its id
    /// occurs in the list: ids [5, 5] yield two copies of record 5, and an empty list yields an
    /// empty result.
    /// </summary>
    public Task<List<ViewDocDocumentQuotationFullObject>> GetSetByIds(List<int> ids)
    {
        // retrieve the Documentation where the documentQuotation.id is contained in the ids List
        var idsMatch = _context.Set<ViewDocDocumentQuotationFull>()
            .Join(ids, documentQuotation => documentQuotation.Id, idsObject => idsObject, (documentQuotation, idsObject) => new { documentQuotation, idsObject })
            .Where(h => h.documentQuotation.Eid == _global.Eid && h.documentQuotation.Active)
            .Select(h => h.documentQuotation);

        // The query runs when the mapper enumerates it, on the calling thread, so the returned
        // task is already complete by the time the caller receives it.
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentQuotationFullObject>>(idsMatch));
    }

    public Task<List<ViewDocDocumentQuotationObject>> GetFullSetByIds(List<int> ids)
    {
        // retrieve the Documentation where the documentQuotation.id is contained in the ids List
        var idsMatch = _context.Set<ViewDocDocumentQuotation>()
            .Join(ids, documentQuotation => documentQuotation.Id, idsObject => idsObject, (documentQuotation, idsObject) => new { documentQuotation, idsObject })
            .Where(h => h.documentQuotation.Eid == _global.Eid && h.documentQuotation.Active)
            .Select(h => h.documentQuotation);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentQuotationObject>>(idsMatch));
    }

    public Task<List<ViewDocDocumentQuotationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // retrieve the Documentation where the documentQuotation.id is contained in the ids List
        var idsMatch = _context.Set<ViewDocDocumentQuotationBase>()
            .Join(ids, documentQuotation => documentQuotation.Id, idsObject => idsObject, (documentQuotation, idsObject) => new { documentQuotation, idsObject })
            .Where(h => h.documentQuotation.Eid == _global.Eid && h.documentQuotation.Active)
            .Select(h => h.documentQuotation);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentQuotationBaseObject>>(idsMatch));
    }

    /// <summary>
    /// Filtering and keyword handling are left to GetAllData, and spName and foreignValue are
    /// passed through unchanged; the rows it returns are then mapped to the Full object type.
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationFullObject>> GetAll(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = null)
    {
        var documentQuotations = await GetAllData<ViewDocDocumentQuotationFull>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewDocDocumentQuotationFullObject>>(documentQuotations);
    }

    public async Task<List<ViewDocDocumentQuotationObject>> GetAllFull(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = null)
    {
        var documentQuotations = await GetAllData<ViewDocDocumentQuotation>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewDocDocumentQuotationObject>>(documentQuotations);
    }

    public async Task<List<ViewDocDocumentQuotationBaseObject>> GetAllBase(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = null)
    {
        var documentQuotations = await GetAllData<ViewDocDocumentQuotationBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewDocDocumentQuotationBaseObject>>(documentQuotations);
    }

    public async Task<ViewDocDocumentQuotationFullObject> Insert(ViewDocDocumentQuotationFullObject input)
    {
        // The single input is wrapped in a one-element list and sent through the bulk path; if
        // nothing comes back, the call fails with BadRequest.
        var documentQuotation = await BulkInsert(new List<ViewDocDocumentQuotationFullObject>(1) { input });

        return documentQuotation.FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ViewDocDocumentQuotationFullObject>> BulkInsert(List<ViewDocDocumentQuotationFullObject> input)
    {
        var documentQuotation = await BulkInsert<ViewDocDocumentQuotationFullObject>(input);
        return _mapper.Map<List<ViewDocDocumentQuotationFullObject>>(documentQuotation);
    }

    public async Task Update(ViewDocDocumentQuotationFullObject input)
    {
        // This lookup is used only as an existence check: it throws NotFound for ids that are
        // inactive or belong to another company, so such records are never updated.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<ViewDocDocumentQuotationFullObject> input) =>
        await BulkUpdate<ViewDocDocumentQuotationFullObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // This lookup finds active or inactive records of the current company; any other id throws
        // NotFound here, so Active is never called for it.
        var documentQuotation =
            (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        // The id is taken from the record that was found, which has already passed the company
        // check.
        await Active(documentQuotation.Id, active);
    }
}
