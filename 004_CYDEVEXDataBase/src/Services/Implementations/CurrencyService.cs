/*
 * Reads and writes currency records for the current tenant through the generic repository base, in
 * three shapes: the table entity, a full view and a base view. Single lookups by id or code run a
 * filtered query through the base class and turn an empty result into a not-found ApiException.
 * Set lookups join the caller's id list against the context directly and map the rows with
 * AutoMapper. Writes go through the base bulk methods; single-item Insert and Update wrap one
 * record in a list, and Update first checks that the record exists.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Every lookup here adds the tenant (Eid) and Active filters itself (the SetActive lookups only
/// the tenant one), so a new query must repeat both to keep the same scope.
/// </summary>
public class CurrencyService : BaseRepository<GenCurrency, ViewGenCurrency, ViewGenCurrencyBase, CYDEVEXContext>
{
    private readonly ILogger<CurrencyService> _logger;
    /// <summary>
    /// The new modifier hides inherited members of the same name, so this class keeps its own
    /// references to the same context and Global it hands to the base constructor.
    /// </summary>
    private new readonly CYDEVEXContext _context;
    private new readonly Global _global;
    private readonly IMapper _mapper;

    public CurrencyService(ILogger<CurrencyService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<GenCurrencyObject> GetById(int id)
    {
        IEnumerable<GenCurrency> list = await GetFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active);

        // If no active record of the current tenant has this id, the empty result becomes a
        // NotFound ApiException rather than a null return, which lets Update use this call as an
        // existence check.
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenCurrencyObject> GetFullById(int id)
    {
        IEnumerable<ViewGenCurrency> list = await GetViewFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active);
        
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenCurrencyBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewGenCurrencyBase> list = await GetViewBaseFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active);
        
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public Task<List<GenCurrencyObject>> GetSetByIds(List<int> ids)
    {
        IQueryable<GenCurrency> query = _context.Set<GenCurrency>();
        
        // Joining the in-memory id list keeps one row per matching pair. An id listed twice yields
        // the currency twice, ids with no active record in the tenant are dropped without error,
        // and an empty list gives an empty result.
        IEnumerable<GenCurrency> result = query.Join(ids, currency => currency.Id, idsObject => idsObject, (currency, idsObject) => new { currency, idsObject })
            .Where(h => h.currency.Eid == _global.Eid && h.currency.Active)
            .Select(h => h.currency);
        
        // The query is never awaited; AutoMapper enumerates it while building the list, so the
        // work runs synchronously and Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<GenCurrencyObject>>(result));
    }
    
    public Task<List<ViewGenCurrencyObject>> GetFullSetByIds(List<int> ids)
    {
        IQueryable<ViewGenCurrency> query = _context.Set<ViewGenCurrency>();
        
        // Same join and filters as GetSetByIds, run against the full view.
        IEnumerable<ViewGenCurrency> result = query.Join(ids, currency => currency.Id, idsObject => idsObject, (currency, idsObject) => new { currency, idsObject })
            .Where(h => h.currency.Eid == _global.Eid && h.currency.Active)
            .Select(h => h.currency);
        
        return Task.FromResult(_mapper.Map<List<ViewGenCurrencyObject>>(result));
    }
    
    public Task<List<ViewGenCurrencyBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        IQueryable<ViewGenCurrencyBase> query = _context.Set<ViewGenCurrencyBase>();
        
        IEnumerable<ViewGenCurrencyBase> result = query.Join(ids, currency => currency.Id, idsObject => idsObject, (currency, idsObject) => new { currency, idsObject })
            .Where(h => h.currency.Eid == _global.Eid && h.currency.Active)
            .Select(h => h.currency);
        
        return Task.FromResult(_mapper.Map<List<ViewGenCurrencyBaseObject>>(result));
    }

    public async Task<GenCurrencyObject> GetByCode(string code)
    {
        // Codes are not checked for uniqueness here: if several active records in the tenant share
        // a code, the first one the query returns is used.
        IEnumerable<GenCurrency> list = await GetFilteredAsync(x => x.CurrencyCode == code
            && x.Eid == _global.Eid
            && x.Active);

        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenCurrencyObject> GetFullByCode(string code)
    {
        IEnumerable<ViewGenCurrency> list = await GetViewFilteredAsync(x => x.CurrencyCode == code
            && x.Eid == _global.Eid
            && x.Active);
        
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenCurrencyBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewGenCurrencyBase> list = await GetViewBaseFilteredAsync(x => x.CurrencyCode == code
            && x.Eid == _global.Eid
            && x.Active);
        
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<List<GenCurrencyObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments reach GetAllData in a different order than this method takes them (spName,
        // foreignValue, then cmmKeyword), and this method adds no tenant or Active filter of its
        // own.
        return _mapper.Map<List<GenCurrencyObject>>(
            await GetAllData<GenCurrency>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewGenCurrencyObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenCurrencyObject>>(
            await GetAllData<ViewGenCurrency>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewGenCurrencyBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenCurrencyBaseObject>>(
            await GetAllData<ViewGenCurrencyBase>(spName, foreignValue, cmmKeyword));
    }
    
    public async Task<GenCurrencyObject> Insert(GenCurrencyObject input)
    {
        // The single record goes through the bulk path as a one-element list; an empty result from
        // that path becomes a BadRequest ApiException.
        List<GenCurrencyObject> list = await BulkInsert([input]);

        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenCurrencyObject>> BulkInsert(List<GenCurrencyObject> input)
    {
        // The base prefix selects the repository's insert rather than this method, and whatever
        // the base returns is mapped back to GenCurrencyObject.
        return _mapper.Map<List<GenCurrencyObject>>(await base.BulkInsert(input));
    }
    

    public async Task Update(GenCurrencyObject input)
    {
        // The result is discarded; the call only throws NotFound when the id has no active record
        // in the current tenant, so inactive records cannot be updated through this method.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<GenCurrencyObject> input)
    {
        // Unlike Update, this makes no existence, tenant or Active check before the list reaches
        // the base update.
        await base.BulkUpdate(input);
    }
    
    /// <summary>
    /// The lookup finds records of the current tenant whether active or not, so an id whose record
    /// is inactive can be switched back on; other ids get a not-found error before the flag is
    /// written.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        GenCurrencyObject currency = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        
        await base.Active(currency.Id, active);
    }
    
    /// <summary>
    /// The code is resolved within the current tenant's records, active or not, and the flag is
    /// then written by id. If several records share the code, only the first one returned is
    /// switched.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        GenCurrencyObject currency = (await GetFilteredAsync(x => x.CurrencyCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        
        await base.Active(currency.Id, active);
    }
}
