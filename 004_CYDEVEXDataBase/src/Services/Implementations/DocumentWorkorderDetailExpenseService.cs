/*
 * Gives read and write access to work-order detail expense rows in three shapes: the table entity,
 * a full view and a base view. Each by-id and id-set read keeps only rows whose Eid matches the
 * current Global context and that are active, and turns a missing match into a NotFound
 * ApiException or simply leaves it out. The list reads hand a stored procedure name, a foreign
 * value and a keyword to the inherited GetAllData, then map the result. Writes pass through the
 * inherited bulk insert and update helpers, and Update checks that the row exists before it
 * writes.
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
/// The three type arguments tie the inherited helpers to this table, its full view and its base
/// view, each with its own lookup and mapped object type below.
/// </summary>
public class DocumentWorkorderDetailExpenseService : BaseRepository<GasDocumentWorkorderDetailExpense, ViewGasDocumentWorkorderDetailExpense, ViewGasDocumentWorkorderDetailExpenseBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentWorkorderDetailExpenseService> _logger;
    /// <summary>
    /// Kept apart from the base class so the id-set queries can build joins on the context
    /// directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DocumentWorkorderDetailExpenseService(ILogger<DocumentWorkorderDetailExpenseService> logger,
                        CYDEVEXContext context,
                        Global global,
                        IMapper mapper)
        : base(context, global)
    {
        _logger = (logger ?? throw new ArgumentNullException(nameof(logger)));
        _context = (context ?? throw new ArgumentNullException(nameof(context)));
        _global = (global ?? throw new ArgumentNullException(nameof(global)));
        _mapper = (mapper ?? throw new ArgumentNullException(nameof(mapper)));
    }

    public async Task<GasDocumentWorkorderDetailExpenseObject> GetById(int id)
    {
        // A row from another company or a deactivated row is treated the same as a missing id and
        // ends in NotFound.
        IEnumerable<GasDocumentWorkorderDetailExpense> entities = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGasDocumentWorkorderDetailExpenseObject> GetFullById(int id)
    {
        IEnumerable<ViewGasDocumentWorkorderDetailExpense> entities = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGasDocumentWorkorderDetailExpenseBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewGasDocumentWorkorderDetailExpenseBase> entities = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<GasDocumentWorkorderDetailExpenseObject>> GetSetByIds(List<int> ids)
    {
        // The join runs against the in-memory id list, so an id given twice yields the same row
        // twice; for example, ids [5, 5] returns two copies of row 5. Ids with no matching row are
        // dropped without any error.
        var entities = _context.Set<GasDocumentWorkorderDetailExpense>()
            .Join(ids,
                documentWorkorderDetailExpense => documentWorkorderDetailExpense.Id,
                idsObject => idsObject,
                (documentWorkorderDetailExpense, idsObject) => new { documentWorkorderDetailExpense, idsObject })
            .Where(h => h.documentWorkorderDetailExpense.Eid == _global.Eid && h.documentWorkorderDetailExpense.Active)
            .Select(h => h.documentWorkorderDetailExpense);

        // The mapper enumerates the query here, so the database work is done before the
        // already-completed task is returned. Callers gain no asynchrony from awaiting it.
        return Task.FromResult(_mapper.Map<List<GasDocumentWorkorderDetailExpenseObject>>(entities));
    }

    public Task<List<ViewGasDocumentWorkorderDetailExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the full view.
        var entities = _context.Set<ViewGasDocumentWorkorderDetailExpense>()
            .Join(ids,
                documentWorkorderDetailExpense => documentWorkorderDetailExpense.Id,
                idsObject => idsObject,
                (documentWorkorderDetailExpense, idsObject) => new { documentWorkorderDetailExpense, idsObject })
            .Where(h => h.documentWorkorderDetailExpense.Eid == _global.Eid && h.documentWorkorderDetailExpense.Active)
            .Select(h => h.documentWorkorderDetailExpense);

        return Task.FromResult(_mapper.Map<List<ViewGasDocumentWorkorderDetailExpenseObject>>(entities));
    }

    public Task<List<ViewGasDocumentWorkorderDetailExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the base view.
        var entities = _context.Set<ViewGasDocumentWorkorderDetailExpenseBase>()
            .Join(ids,
                documentWorkorderDetailExpense => documentWorkorderDetailExpense.Id,
                idsObject => idsObject,
                (documentWorkorderDetailExpense, idsObject) => new { documentWorkorderDetailExpense, idsObject })
            .Where(h => h.documentWorkorderDetailExpense.Eid == _global.Eid && h.documentWorkorderDetailExpense.Active)
            .Select(h => h.documentWorkorderDetailExpense);

        return Task.FromResult(_mapper.Map<List<ViewGasDocumentWorkorderDetailExpenseBaseObject>>(entities));
    }

    public async Task<List<GasDocumentWorkorderDetailExpenseObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The argument order differs from this method's own signature: spName and foreignValue
        // come first, then cmmKeyword.
        List<GasDocumentWorkorderDetailExpense> entities = await GetAllData<GasDocumentWorkorderDetailExpense>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GasDocumentWorkorderDetailExpenseObject>>(entities);
    }

    public async Task<List<ViewGasDocumentWorkorderDetailExpenseObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewGasDocumentWorkorderDetailExpense> entities = await GetAllData<ViewGasDocumentWorkorderDetailExpense>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGasDocumentWorkorderDetailExpenseObject>>(entities);           
    }

    public async Task<List<ViewGasDocumentWorkorderDetailExpenseBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        List<ViewGasDocumentWorkorderDetailExpenseBase> entities = await GetAllData<ViewGasDocumentWorkorderDetailExpenseBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGasDocumentWorkorderDetailExpenseBaseObject>>(entities);
    }

    public async Task<GasDocumentWorkorderDetailExpenseObject> Insert(GasDocumentWorkorderDetailExpenseObject input)
    {
        // Wraps the single item in a one-element list so that single and bulk inserts share one
        // path.
        List<GasDocumentWorkorderDetailExpenseObject> entitiesAdded = await BulkInsert([input]);
        // An empty result from the bulk insert is reported as BadRequest rather than NotFound.
        return entitiesAdded.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<GasDocumentWorkorderDetailExpenseObject>> BulkInsert(List<GasDocumentWorkorderDetailExpenseObject> input)
    {
        var operations = await BulkInsert<GasDocumentWorkorderDetailExpenseObject>(input);
        return _mapper.Map<List<GasDocumentWorkorderDetailExpenseObject>>(operations);
    }

    public async Task Update(GasDocumentWorkorderDetailExpenseObject input)
    {
        // Called only for its NotFound check, and its result is discarded. An id that is inactive
        // or belongs to another Eid is rejected before any write, so this method cannot update
        // deactivated rows.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<GasDocumentWorkorderDetailExpenseObject> input)
    {
        // Calls the inherited generic BulkUpdate, not this method; the explicit type argument
        // makes it choose the base overload.
        await BulkUpdate<GasDocumentWorkorderDetailExpenseObject>(input);
    }

    /// <summary>
    /// Because the lookup finds inactive rows of the current company too, an inactive row does not
    /// throw 404 here. So this can switch a row off and back on.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var documentWorkorderDetailExpense = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Passes the Id of the row that was found rather than the id argument, and both are equal
        // because of the filter above.
        await Active(documentWorkorderDetailExpense.Id, active);
    }
}
