/*
 * Reads and writes work-order center-cost document records for the current company, taken from
 * `_global.Eid`. It has three shapes: the table entity, a full view and a base view. Each shape
 * has a single-id read, a read for a list of ids and a read of all rows, and the id-based reads
 * also require `Active`. Single reads throw NotFound when nothing matches. Writes go through the
 * base repository's bulk methods, and the single `Insert` and `Update` wrap one item in a list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentWorkorderCenterCostService : BaseRepository<DocDocumentWorkorderCenterCost, ViewDocDocumentWorkorderCenterCost, ViewDocDocumentWorkorderCenterCostBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentWorkorderCenterCostService> _logger;
    /// <summary>
    /// Used directly by the three set-by-ids queries, which build their joins on this context
    /// instead of going through the base filter helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its `Eid` scopes every id-based query to one company.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DocumentWorkorderCenterCostService(
        ILogger<DocumentWorkorderCenterCostService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    /// <summary>
    /// Matches on id, company and `Active`, so a missing row, an inactive row and another company's
    /// row all give the same NotFound. `Update` relies on this check.
    /// </summary>
    public async Task<DocDocumentWorkorderCenterCostObject> GetById(int id)
    {
        DocDocumentWorkorderCenterCost item =
                (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }
    
    public async Task<ViewDocDocumentWorkorderCenterCostObject> GetFullById(int id)
    {
        ViewDocDocumentWorkorderCenterCost item =
                (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }
    public async Task<ViewDocDocumentWorkorderCenterCostBaseObject> GetBaseById(int id)
    {
        ViewDocDocumentWorkorderCenterCostBase item =
                (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                                                                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    /// <summary>
    /// Inner-joins the table with the given ids, then keeps only active rows of the current
    /// company. Ids with no match are left out of the result without an error, and a duplicated id
    /// matches its row again under join semantics. The query only runs when the mapper enumerates
    /// it, so the work is synchronous and the task is already completed when returned.
    /// </summary>
    public Task<List<DocDocumentWorkorderCenterCostObject>> GetSetByIds(List<int> ids)
    {
        IEnumerable<DocDocumentWorkorderCenterCost> list = _context.Set<DocDocumentWorkorderCenterCost>()
            .Join(ids, documentWorkorderCenterCost => documentWorkorderCenterCost.Id, idsObject => idsObject, (documentWorkorderCenterCost, idsObject) => new { documentWorkorderCenterCost, idsObject})
            .Where(h => h.documentWorkorderCenterCost.Eid == _global.Eid && h.documentWorkorderCenterCost.Active)
            .Select(h => h.documentWorkorderCenterCost);
        
        return Task.FromResult(_mapper.Map<List<DocDocumentWorkorderCenterCostObject>>(list));
    }
    
    /// <summary>
    /// Same join and filters as `GetSetByIds`, applied to the full view.
    /// </summary>
    public Task<List<ViewDocDocumentWorkorderCenterCostObject>> GetFullSetByIds(List<int> ids)
    {
        IEnumerable<ViewDocDocumentWorkorderCenterCost> list = _context.Set<ViewDocDocumentWorkorderCenterCost>()
            .Join(ids, documentWorkorderCenterCost => documentWorkorderCenterCost.Id, idsObject => idsObject, (documentWorkorderCenterCost, idsObject) => new { documentWorkorderCenterCost, idsObject})
            .Where(h => h.documentWorkorderCenterCost.Eid == _global.Eid && h.documentWorkorderCenterCost.Active)
            .Select(h => h.documentWorkorderCenterCost);
        
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderCenterCostObject>>(list));
    }
    
    /// <summary>
    /// Same join and filters as `GetSetByIds`, applied to the base view.
    /// </summary>
    public Task<List<ViewDocDocumentWorkorderCenterCostBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        IEnumerable<ViewDocDocumentWorkorderCenterCostBase> list = _context.Set<ViewDocDocumentWorkorderCenterCostBase>()
            .Join(ids, documentWorkorderCenterCost => documentWorkorderCenterCost.Id, idsObject => idsObject, (documentWorkorderCenterCost, idsObject) => new { documentWorkorderCenterCost, idsObject})
            .Where(h => h.documentWorkorderCenterCost.Eid == _global.Eid && h.documentWorkorderCenterCost.Active)
            .Select(h => h.documentWorkorderCenterCost);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderCenterCostBaseObject>>(list));
    }
    /// <summary>
    /// Passes the arguments to the base `GetAllData` in the order spName, foreignValue, cmmKeyword,
    /// which differs from this method's parameter order. Any filtering is decided by `GetAllData`,
    /// not here.
    /// </summary>
    public async Task<List<DocDocumentWorkorderCenterCostObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<DocDocumentWorkorderCenterCostObject>>(
            await GetAllData<DocDocumentWorkorderCenterCost>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentWorkorderCenterCostObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentWorkorderCenterCostObject>>(
            await GetAllData<ViewDocDocumentWorkorderCenterCost>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewDocDocumentWorkorderCenterCostBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocDocumentWorkorderCenterCostBaseObject>>(
            await GetAllData<ViewDocDocumentWorkorderCenterCostBase>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// Sends a one-element list to `BulkInsert`. If nothing comes back, the caller gets BadRequest
    /// instead of null.
    /// </summary>
    public async Task<DocDocumentWorkorderCenterCostObject> Insert(DocDocumentWorkorderCenterCostObject input)
    {
        List<DocDocumentWorkorderCenterCostObject> result = await BulkInsert([input]);

        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Calls the base generic `BulkInsert`, which returns the stored entities. These are mapped
    /// back to objects so callers can see values set on insert.
    /// </summary>
    public async Task<List<DocDocumentWorkorderCenterCostObject>> BulkInsert(List<DocDocumentWorkorderCenterCostObject> input)
    {
        List<DocDocumentWorkorderCenterCost> documentWorkorderCenterCostList = await BulkInsert<DocDocumentWorkorderCenterCostObject>(input);
        return _mapper.Map<List<DocDocumentWorkorderCenterCostObject>>(documentWorkorderCenterCostList);
    }

    /// <summary>
    /// The `GetById` call comes first, so an id that is missing, inactive or in another company
    /// throws NotFound before any write happens.
    /// </summary>
    public async Task Update(DocDocumentWorkorderCenterCostObject input)
    {
        _ = await GetById(input.Id);

        await BulkUpdate([input]);
    }

    /// <summary>
    /// Unlike `Update`, this does no existence or company check per item. It forwards the whole
    /// list to the base generic `BulkUpdate`.
    /// </summary>
    public async Task BulkUpdate(List<DocDocumentWorkorderCenterCostObject> input)
    {
        await BulkUpdate<DocDocumentWorkorderCenterCostObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Lookup enforces the company filter but not Active, so an entry that is already inactive
        // can be found here and therefore switched back on through this method.
        DocDocumentWorkorderCenterCostObject item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }
}
