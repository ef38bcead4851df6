/*
 * Serves detail-expense records for the current tenant, which is held in Global.Eid. Reads go
 * through the inherited filtered, view and bulk helpers of BaseRepository, and AutoMapper turns
 * entities into transfer objects. Each lookup comes in three shapes: the table entity, a full view
 * and a base view. Single-record reads by Id or code return only active rows of the tenant and
 * throw a NotFound ApiException when none match. Update calls GetById first, so the same check
 * guards it, and inserts and updates end in the base bulk methods.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DetailExpenseService : BaseRepository<GasDetailExpense, ViewGasDetailExpense, ViewGasDetailExpenseBase, CYDEVEXContext>
{
    private readonly ILogger<DetailExpenseService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key that every query in this class compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DetailExpenseService(ILogger<DetailExpenseService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Any null dependency fails here with ArgumentNullException rather than later, at first
        // use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<GasDetailExpenseObject> GetById(int id)
    {
       // Rows that are inactive or belong to another tenant are filtered out. They give the same
       // 404 as a missing Id, and FirstOrDefault keeps the first match.
       var response = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
       if (response is null)
           throw new ApiException(StatusCodeEnum.NotFound);
        return response;
    }
    
    public async Task<ViewGasDetailExpenseObject> GetFullById(int id)
    {
       var response = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
       if (response is null)
           throw new ApiException(StatusCodeEnum.NotFound);
        return response;
    }
    
    public async Task<ViewGasDetailExpenseBaseObject> GetBaseById(int id)
    {
       var response = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
       if (response is null)
           throw new ApiException(StatusCodeEnum.NotFound);
        return response;
    }

    public Task<List<GasDetailExpenseObject>> GetSetByIds(List<int> ids)
    {
        // The join keeps each row whose Id appears in ids, once per matching entry. So ids [5, 5]
        // with an active row 5 of this tenant yields two copies. Ids that are unknown, inactive or
        // of another tenant are dropped silently with no 404, and an empty list gives an empty
        // result. The query runs when the mapper enumerates it, synchronously, before
        // Task.FromResult wraps the list.
        var response = _context.Set<GasDetailExpense>().Join(ids, detailExpense => detailExpense.Id, idsObject => idsObject,
            (detailExpense, idsObject) => new { detailExpense, idsObject })
            .Where(h => h.detailExpense.Eid == _global.Eid && h.detailExpense.Active)
            .Select(h => h.detailExpense);
        return Task.FromResult(_mapper.Map<List<GasDetailExpenseObject>>(response));
    }
    
    public Task<List<ViewGasDetailExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filters as GetSetByIds, applied to the full view, so duplicate ids repeat
        // rows and unmatched ids are skipped.
        var response = _context.Set<ViewGasDetailExpense>().Join(ids, detailExpense => detailExpense.Id, idsObject => idsObject,
            (detailExpense, idsObject) => new { detailExpense, idsObject })
            .Where(h => h.detailExpense.Eid == _global.Eid && h.detailExpense.Active)
            .Select(h => h.detailExpense);
        return Task.FromResult(_mapper.Map<List<ViewGasDetailExpenseObject>>(response));
    }
    
    public Task<List<ViewGasDetailExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filters again, over the base view.
        var response = _context.Set<ViewGasDetailExpenseBase>().Join(ids, detailExpense => detailExpense.Id, idsObject => idsObject,
            (detailExpense, idsObject) => new { detailExpense, idsObject })
            .Where(h => h.detailExpense.Eid == _global.Eid && h.detailExpense.Active)
            .Select(h => h.detailExpense);
        return Task.FromResult(_mapper.Map<List<ViewGasDetailExpenseBaseObject>>(response));
    }
    
    public async Task<GasDetailExpenseObject> GetByCode(string code)
    {
       // Code matching is exact equality. If several active rows of the tenant share a code, only
       // the first one returned is used.
       var response = (await GetFilteredAsync(x => x.DetailExpenseCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
       if (response is null)
           throw new ApiException(StatusCodeEnum.NotFound);
        return response;
    }
    
    public async Task<ViewGasDetailExpenseObject> GetFullByCode(string code)
    {
       var response = (await GetViewFilteredAsync(x => x.DetailExpenseCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
       if (response is null)
           throw new ApiException(StatusCodeEnum.NotFound);
        return response;
    }
    
    public async Task<ViewGasDetailExpenseBaseObject> GetBaseByCode(string code)
    {
       var response = (await GetViewBaseFilteredAsync(x => x.DetailExpenseCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
       if (response is null)
           throw new ApiException(StatusCodeEnum.NotFound);
        return response;
    }
    
    public async Task<List<GasDetailExpenseObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Arguments go in the base order of spName, foreignValue and then keyword, which differs
        // from this method's parameter order. Keep them aligned when editing.
        var response = await GetAllData<GasDetailExpense>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GasDetailExpenseObject>>(response);
    }
    
    public async Task<List<ViewGasDetailExpenseObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response =await GetAllData<ViewGasDetailExpense>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGasDetailExpenseObject>>(response);
    }
    
    public async Task<List<ViewGasDetailExpenseBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewGasDetailExpenseBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGasDetailExpenseBaseObject>>(response);
    }
    
    public async Task<GasDetailExpenseObject> Insert(GasDetailExpenseObject input)
    {
        // The single input is wrapped in a one-element list. An empty bulk result is reported as
        // BadRequest instead of returning null.
        var response = (await BulkInsert([input])).FirstOrDefault();
        if (response is null)
            throw new ApiException(StatusCodeEnum.BadRequest);
        return response;
    }
    
    public async Task<List<GasDetailExpenseObject>> BulkInsert(List<GasDetailExpenseObject> input)
    {
        var insertResponse = await BulkInsert<GasDetailExpenseObject>(input);
        // The bulk result is mapped again into the transfer type for the caller.
        var response = _mapper.Map<List<GasDetailExpenseObject>>(insertResponse);
        return response;
    }
    
    public async Task Update(GasDetailExpenseObject input)
    {
        // The fetched object is discarded and the call serves only as a guard. The record must
        // exist, be active and belong to the tenant, or NotFound is thrown and nothing is written.
        // Inactive records therefore cannot be updated through this method.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    
    public async Task BulkUpdate(List<GasDetailExpenseObject> input)
    {
        // Unlike Update, no existence or tenant check runs here before the bulk update.
        await BulkUpdate<GasDetailExpenseObject>(input);
    }
    
    /// <summary>
    /// The record is fetched first so the same tenant scoping and the 404 apply before the flag is
    /// changed. Inactive records are found too, so one can be switched back on.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The Id comes from the fetched record, so the flag changes only on a row already
        // confirmed to belong to the tenant.
        await Active(data.Id, active);
    }
    
    /// <summary>
    /// The code is resolved to an Id within the tenant, active or not, because Active takes only
    /// an Id.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        var data = (await GetFilteredAsync(x => x.DetailExpenseCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(data.Id, active);
    }
}
