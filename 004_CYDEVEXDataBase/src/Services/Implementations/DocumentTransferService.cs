/*
 * Gives company-scoped reads and writes for document transfer records over three views: Full,
 * plain and Base. AutoMapper turns each view into its matching transfer object. The id and id-list
 * reads filter on _global.Eid and Active. The GetAll variants pass their arguments to the base
 * class's GetAllData. Single-record insert and update wrap the input in a one-element list and
 * reuse the bulk methods. Update confirms the record through GetById first, so a wrong-company or
 * inactive id stops with 404 before anything is written.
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
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The base class provides the filtered reads, GetAllData, the generic bulk writes and Active,
/// typed on the three views and the context.
/// </summary>
public class DocumentTransferService : BaseRepository<ViewDocDocumentTransferFull, ViewDocDocumentTransfer, ViewDocDocumentTransferBase, CYDEVEXContext>
{
    #region Constructor

    private readonly ILogger<DocumentTransferService> _logger;
    /// <summary>
    /// Kept for the direct Set queries in the id-list methods, which bypass the base class's
    /// filtered reads.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid on this object is the company id that the lookups and id-list queries compare against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DocumentTransferService(ILogger<DocumentTransferService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        this._logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
        this._context = context ?? throw new System.ArgumentNullException(nameof(context));
        this._global = global ?? throw new System.ArgumentNullException(nameof(global));
        this._mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
    }

    #endregion

    /// <summary>
    /// Each of these lookups is limited to the current company (_global.Eid) and to active rows, and
    /// throws 404 when nothing matches. GetById reads the Full view, while GetFullById reads
    /// ViewDocDocumentTransfer.
    /// </summary>
    public async Task<ViewDocDocumentTransferFullObject> GetById(int id) => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    public async Task<ViewDocDocumentTransferObject> GetFullById(int id) => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    public async Task<ViewDocDocumentTransferBaseObject> GetBaseById(int id) => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public Task<List<ViewDocDocumentTransferFullObject>> GetSetByIds(List<int> ids)
    {
        // The join yields one row per matching id, so duplicate ids give duplicate records. For
        // ids [3, 3, 9], where 3 is active in this company and 9 is inactive, the result holds
        // record 3 twice and nothing for 9. Ids that don't match are dropped without a 404.
        var query = _context
            .Set<ViewDocDocumentTransferFull>()
            .Join(ids, documentTransfer => documentTransfer.Id, idsObject => idsObject, (documentTransfer, idsObject) => new { documentTransfer, idsObject })
            .Where(h => h.documentTransfer.Eid == _global.Eid && h.documentTransfer.Active)
            .Select(h => h.documentTransfer);

        // Mapping enumerates the query here, so the work finishes before Task.FromResult wraps the
        // list. An empty ids list gives an empty list.
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentTransferFullObject>>(query));
    }

    public Task<List<ViewDocDocumentTransferObject>> GetFullSetByIds(List<int> ids)
    {
        // This uses the same join, company filter and duplicate behaviour as GetSetByIds, read
        // from the plain view.
        var query = _context
            .Set<ViewDocDocumentTransfer>()
            .Join(ids, documentTransfer => documentTransfer.Id, idsObject => idsObject, (documentTransfer, idsObject) => new { documentTransfer, idsObject })
            .Where(h => h.documentTransfer.Eid == _global.Eid && h.documentTransfer.Active)
            .Select(h => h.documentTransfer);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentTransferObject>>(query));
    }

    public Task<List<ViewDocDocumentTransferBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // This uses the same join, company filter and duplicate behaviour as GetSetByIds, read
        // from the Base view.
        var query = _context
            .Set<ViewDocDocumentTransferBase>()
            .Join(ids, documentTransfer => documentTransfer.Id, idsObject => idsObject, (documentTransfer, idsObject) => new { documentTransfer, idsObject })
            .Where(h => h.documentTransfer.Eid == _global.Eid && h.documentTransfer.Active)
            .Select(h => h.documentTransfer);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentTransferBaseObject>>(query));
    }

    /// <summary>
    /// These methods add no Eid or Active filter of their own. Whatever scoping the rows get comes
    /// from GetAllData.
    /// </summary>
    public async Task<List<ViewDocDocumentTransferFullObject>> GetAll(string cmmKeyword, string spName = default, int? foreignValue = default) => _mapper.Map<List<ViewDocDocumentTransferFullObject>>(await GetAllData<ViewDocDocumentTransferFull>(spName, foreignValue, cmmKeyword));
    public async Task<List<ViewDocDocumentTransferObject>> GetAllFull(string cmmKeyword, string spName = default, int? foreignValue = default) => _mapper.Map<List<ViewDocDocumentTransferObject>>(await GetAllData<ViewDocDocumentTransfer>(spName, foreignValue, cmmKeyword));
    public async Task<List<ViewDocDocumentTransferBaseObject>> GetAllBase(string cmmKeyword, string spName = default, int? foreignValue = default) => _mapper.Map<List<ViewDocDocumentTransferBaseObject>>(await GetAllData<ViewDocDocumentTransferBase>(spName, foreignValue, cmmKeyword));

    public async Task<ViewDocDocumentTransferFullObject> Insert(ViewDocDocumentTransferFullObject input)
    {
        // If the bulk path returns no rows, the caller gets BadRequest rather than null.
        var response = await BulkInsert(new List<ViewDocDocumentTransferFullObject> { input });
        return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// The result of the generic base overload is mapped back into the Full object list, and that
    /// list is what callers see.
    /// </summary>
    public async Task<List<ViewDocDocumentTransferFullObject>> BulkInsert(List<ViewDocDocumentTransferFullObject> input) => _mapper.Map<List<ViewDocDocumentTransferFullObject>>(await BulkInsert<ViewDocDocumentTransferFullObject>(input));

    public async Task Update(ViewDocDocumentTransferFullObject input)
    {
        // The result is discarded. The call exists for its 404 on a missing, inactive or
        // other-company id, which stops the write. BulkUpdate itself does no such check.
        await GetById(input.Id);
        await BulkUpdate(new List<ViewDocDocumentTransferFullObject> { input });
    }

    public async Task BulkUpdate(List<ViewDocDocumentTransferFullObject> input) => await BulkUpdate<ViewDocDocumentTransferFullObject>(input);

    /// <summary>
    /// Any record that belongs to the current company, active or not, passes this lookup. Any
    /// other id throws 404 before Active is called. This path can switch a record that is already
    /// inactive back on.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var documentTransferFull = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(documentTransferFull.Id, active);
    }
}
