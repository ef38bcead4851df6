/*
 * Reads and writes document-expense records in three view shapes, and every query here is limited
 * to the current company id in _global.Eid. Single-id reads go through base-repository filter
 * helpers and turn an empty result into a NotFound ApiException. Id-list reads join the ids
 * against the matching view set in the context, then map the rows. Writes go through the base bulk
 * methods, and the single-record forms wrap one item in a list. Update first checks that the
 * record exists.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Utility;
using AutoMapper;
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentExpenseService : BaseRepository<ViewDocDocumentExpenseFull, ViewDocDocumentExpense, ViewDocDocumentExpenseBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentExpenseService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company id that every lookup in this class compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    /// <summary>
    /// The base constructor receives context and global before the null checks below run.
    /// </summary>
    public DocumentExpenseService(ILogger<DocumentExpenseService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    public async Task<ViewDocDocumentExpenseFullObject> GetById(int id)
    {
        // Matches on id, company and active flag. FirstOrDefault yields null when nothing matches,
        // so an id that belongs to another company or is inactive ends in NotFound rather than a
        // null return.
        return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocDocumentExpenseObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewDocDocumentExpenseBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// An inner join against the in-memory id list: ids with no active, same-company row are
    /// dropped, so the result can be shorter than the input. A repeated id such as [5, 5] returns
    /// record 5 twice, and an empty list returns an empty list. The query runs synchronously inside
    /// Task.FromResult.
    /// </summary>
    public Task<List<ViewDocDocumentExpenseFullObject>> GetSetByIds(List<int> ids)
    {
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentExpenseFullObject>>(_context.Set<ViewDocDocumentExpenseFull>().Join(ids, documentExpense => documentExpense.Id, idsObject => idsObject, (documentExpense, idsObject) => new {documentExpense, idsObject}).Where(h => h.documentExpense.Eid == _global.Eid && h.documentExpense.Active).Select(h => h.documentExpense)));
    }
    
    public Task<List<ViewDocDocumentExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentExpenseObject>>(_context.Set<ViewDocDocumentExpense>().Join(ids, documentExpense => documentExpense.Id, idsObject => idsObject, (documentExpense, idsObject) => new {documentExpense, idsObject}).Where(h => h.documentExpense.Eid == _global.Eid && h.documentExpense.Active).Select(h => h.documentExpense)));
    }
    
    public Task<List<ViewDocDocumentExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentExpenseBaseObject>>(_context.Set<ViewDocDocumentExpenseBase>().Join(ids, documentExpense => documentExpense.Id, idsObject => idsObject, (documentExpense, idsObject) => new {documentExpense, idsObject}).Where(h => h.documentExpense.Eid == _global.Eid && h.documentExpense.Active).Select(h => h.documentExpense)));
    }
    
    /// <summary>
    /// Filtering by spName, foreignValue and keyword happens in the base GetAllData; this method
    /// only maps the rows it returns.
    /// </summary>
    public async Task<List<ViewDocDocumentExpenseFullObject>> GetAll(string cmmKeyword, string spName = default, int? foreignValue = default)
    {
        return _mapper.Map<List<ViewDocDocumentExpenseFullObject>>(await GetAllData<ViewDocDocumentExpenseFull>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentExpenseObject>> GetAllFull(string cmmKeyword, string spName = default, int? foreignValue = default)
    {
        return _mapper.Map<List<ViewDocDocumentExpenseObject>>(await GetAllData<ViewDocDocumentExpense>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentExpenseBaseObject>> GetAllBase(string cmmKeyword, string spName = default, int? foreignValue = default)
    {
        return _mapper.Map<List<ViewDocDocumentExpenseBaseObject>>(await GetAllData<ViewDocDocumentExpenseBase>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<ViewDocDocumentExpenseFullObject> Insert(ViewDocDocumentExpenseFullObject input)
    {
        // An empty result from the bulk insert becomes BadRequest, so callers never receive null.
        return (await BulkInsert(new List<ViewDocDocumentExpenseFullObject>(1) { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    
    public async Task<List<ViewDocDocumentExpenseFullObject>> BulkInsert(List<ViewDocDocumentExpenseFullObject> input)
    {
        // The explicit type argument binds to the generic base BulkInsert rather than back to this
        // method.
        return _mapper.Map<List<ViewDocDocumentExpenseFullObject>>(await BulkInsert<ViewDocDocumentExpenseFullObject>(input));
    }
    
    public async Task Update(ViewDocDocumentExpenseFullObject input)
    {
        // The result is discarded; the call only raises NotFound for an id that is missing,
        // inactive or from another company, before any write.
        await GetById(input.Id);
        await BulkUpdate(new List<ViewDocDocumentExpenseFullObject>(1) { input });
    }
    
    public async Task BulkUpdate(List<ViewDocDocumentExpenseFullObject> input)
    {
        // The explicit type argument selects the base generic BulkUpdate, so this does not call
        // itself.
        await BulkUpdate<ViewDocDocumentExpenseFullObject>(input);
    }
    
    public async Task SetActiveById(int id, bool active)
    {
        // Fetching first applies the company filter but not the active one. An inactive record can
        // therefore be reactivated through this method; other ids throw NotFound here.
        var getData = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // getData.Id equals id here, because the lookup matched on it.
        await Active(getData.Id, active);
    }
}
