/*
 * Serves replacement-equipment catalog records limited to the company in _global.Eid. Each read
 * comes in three shapes: the table entity, a full view and a base view. Single-record reads use
 * the inherited filtered queries and throw NotFound unless an active match exists. Id-set reads
 * join the given ids against the matching context set, and list reads pass an optional
 * stored-procedure name, foreign value and keyword to the inherited GetAllData. Writes go through
 * the inherited bulk insert and update, and Update first confirms the record is visible to the
 * current company.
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

public class ReplacementCatalogEquipmentService : BaseRepository<CatReplacementCatalogEquipment, ViewCatReplacementCatalogEquipment, ViewCatReplacementCatalogEquipmentBase, CYDEVEXContext>
{
    private readonly ILogger<ReplacementCatalogEquipmentService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these null checks run.
    /// </summary>
    public ReplacementCatalogEquipmentService(
        ILogger<ReplacementCatalogEquipmentService> logger,
        CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<CatReplacementCatalogEquipmentObject> GetById(int id)
    {
        // Matching on both Id and Eid means an id that belongs to another company reports
        // NotFound, the same as a missing id. An inactive record also reports NotFound.
        var replacementCatalogEquipment = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return replacementCatalogEquipment.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewCatReplacementCatalogEquipmentObject> GetFullById(int id)
    {
        var replacementCatalogEquipment = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return replacementCatalogEquipment.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatReplacementCatalogEquipmentBaseObject> GetBaseById(int id)
    {
        var replacementCatalogEquipment = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return replacementCatalogEquipment.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids that are missing, inactive or owned by another company are dropped without an error,
    /// unlike GetById. An empty id list gives an empty list. By Join semantics, an id listed twice
    /// returns its record twice.
    /// </summary>
    public Task<List<CatReplacementCatalogEquipmentObject>> GetSetByIds(List<int> ids)
    {
        var data = _context.Set<CatReplacementCatalogEquipment>().Join(ids, replacementCatalogEquipment => replacementCatalogEquipment.Id, idsObject => idsObject, (replacementCatalogEquipment, idsObject) => new
        {
            replacementCatalogEquipment
        }).Where(x => x.replacementCatalogEquipment.Eid == _global.Eid && x.replacementCatalogEquipment.Active).Select(x => x.replacementCatalogEquipment);

        // The query runs while the mapper enumerates it, so the work happens before the
        // already-completed task is returned.
        return Task.FromResult( _mapper.Map<List<CatReplacementCatalogEquipmentObject>>(data));
    }

    public Task<List<ViewCatReplacementCatalogEquipmentObject>> GetFullSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewCatReplacementCatalogEquipment>().Join(ids, replacementCatalogEquipment => replacementCatalogEquipment.Id, idsObject => idsObject, (replacementCatalogEquipment, idsObject) => new
        {
            replacementCatalogEquipment
        }).Where(x => x.replacementCatalogEquipment.Eid == _global.Eid && x.replacementCatalogEquipment.Active).Select(x => x.replacementCatalogEquipment);

        return Task.FromResult( _mapper.Map<List<ViewCatReplacementCatalogEquipmentObject>>(data));
    }

    public Task<List<ViewCatReplacementCatalogEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var data = _context.Set<ViewCatReplacementCatalogEquipmentBase>().Join(ids, replacementCatalogEquipment => replacementCatalogEquipment.Id, idsObject => idsObject, (replacementCatalogEquipment, idsObject) => new
        {
            replacementCatalogEquipment
        }).Where(x => x.replacementCatalogEquipment.Eid == _global.Eid && x.replacementCatalogEquipment.Active).Select(x => x.replacementCatalogEquipment);

        return Task.FromResult( _mapper.Map<List<ViewCatReplacementCatalogEquipmentBaseObject>>(data));
    }

    /// <summary>
    /// cmmKeyword, spName and foreignValue are passed unchanged to GetAllData, which decides how
    /// they filter the rows. The resulting entities are then mapped to transfer objects.
    /// </summary>
    public async Task<List<CatReplacementCatalogEquipmentObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue= null)
    {
        var replacementCatalogEquipment = await GetAllData<CatReplacementCatalogEquipment>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);

        return _mapper.Map<List<CatReplacementCatalogEquipmentObject>>(replacementCatalogEquipment);
    }

    public async Task<List<ViewCatReplacementCatalogEquipmentObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue= null)
    {
        var replacementCatalogEquipment = await GetAllData<ViewCatReplacementCatalogEquipment>(spName: spName, foreignValue: foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatReplacementCatalogEquipmentObject>>(replacementCatalogEquipment);
    }

    public async Task<List<ViewCatReplacementCatalogEquipmentBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue= null)
    {
        var replacementCatalogEquipment = await GetAllData<ViewCatReplacementCatalogEquipmentBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);

        return _mapper.Map<List<ViewCatReplacementCatalogEquipmentBaseObject>>(replacementCatalogEquipment);
    }

    public async Task<CatReplacementCatalogEquipmentObject> Insert(CatReplacementCatalogEquipmentObject input)
    {
        // The single input is wrapped in a one-element list so it shares the bulk path. If no
        // created record comes back, the method throws BadRequest.
        var replacementCatalogEquipment = await BulkInsert([input]);

        return replacementCatalogEquipment.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<CatReplacementCatalogEquipmentObject>> BulkInsert(List<CatReplacementCatalogEquipmentObject> input)
    {
        // This calls the inherited generic BulkInsert, not this method again. The records it
        // returns are mapped back to transfer objects.
        var replacementCatalogEquipment = await BulkInsert<CatReplacementCatalogEquipmentObject>(input);

        return _mapper.Map<List<CatReplacementCatalogEquipmentObject>>(replacementCatalogEquipment);
    }

    public async Task Update(CatReplacementCatalogEquipmentObject input)
    {
        // The result is discarded; the call only enforces a precondition. An id that is missing,
        // inactive or owned by another company throws NotFound before anything is written. This
        // means an inactive record must be reactivated through SetActiveById before it can be
        // updated.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CatReplacementCatalogEquipmentObject> input)
    {
        // BulkUpdate runs no existence or company check of its own. Callers that need one go
        // through Update.
        await BulkUpdate<CatReplacementCatalogEquipmentObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches by id and current company whatever the Active state, so an inactive
        // record can be switched back on. A record outside that scope throws 404.
        var replacementCatalogEquipment = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // The id comes from the fetched record rather than the argument, so the record has passed
        // the company check before the inherited Active call runs.
        await Active(replacementCatalogEquipment.Id, active);
    }
}
