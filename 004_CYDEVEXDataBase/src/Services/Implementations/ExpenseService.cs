/*
 * Serves gas expense records scoped to the current company held in Global. Lookups by id or code
 * filter on its Eid and on Active, and each comes in three shapes: the entity, the full view and
 * the base view. They go through the matching base repository query or straight to a DbContext
 * set, and AutoMapper turns the rows into transfer objects. Single lookups throw a NotFound
 * ApiException when nothing matches, while set lookups return whatever they find. Single insert
 * and update are routed through the bulk methods.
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

public class ExpenseService : BaseRepository<GasExpense, ViewGasExpense, ViewGasExpenseBase, CYDEVEXContext>
{
    private readonly ILogger<ExpenseService> _logger;
    /// <summary>
    /// Used directly by the set lookups, which query DbContext sets instead of the base repository
    /// helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company key every id and code lookup compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ExpenseService(
        ILogger<ExpenseService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region get

    public async Task<GasExpenseObject> GetById(int id)
    {
        var entity = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        // An inactive record or one of another company counts as no match and raises NotFound. If
        // several rows match, FirstOrDefault keeps the first.
        return entity.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGasExpenseObject> GetFullById(int id)
    {
        var entity = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entity.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGasExpenseBaseObject> GetBaseById(int id)
    {
        var entity = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return entity.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<List<GasExpenseObject>> GetSetByIds(List<int> ids)
    {
        // The inner join on the id list keeps only ids that exist, are active and belong to the
        // company. Unknown ids are dropped without an error, and an empty list gives an empty
        // result. A duplicated id yields its row once per occurrence, so ids [3, 3] return record
        // 3 twice.
        var result = (from expense in _context.Set<GasExpense>()
            join idsObject in ids on expense.Id equals idsObject
            where expense.Eid == _global.Eid && expense.Active
            select expense);
        
        // Map enumerates the query synchronously, so the database work happens here.
        // Task.FromResult only wraps an already computed list.
        return await Task.FromResult(_mapper.Map<List<GasExpenseObject>>(result));
    }

    public async Task<List<ViewGasExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        var result = (from expense in _context.Set<ViewGasExpense>()
            join idsObject in ids on expense.Id equals idsObject
            where expense.Eid == _global.Eid && expense.Active
            select expense);
        
        return await Task.FromResult(_mapper.Map<List<ViewGasExpenseObject>>(result));
    }
    
    public async Task<List<ViewGasExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = (from expense in _context.Set<ViewGasExpenseBase>()
            join idsObject in ids on expense.Id equals idsObject
            where expense.Eid == _global.Eid && expense.Active
            select expense);
        
        return await Task.FromResult(_mapper.Map<List<ViewGasExpenseBaseObject>>(result));
    }

    public async Task<GasExpenseObject> GetByCode(string code)
    {
        var entity = await GetFilteredAsync(x => x.ExpenseCode == code && x.Eid == _global.Eid && x.Active);
        return entity.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGasExpenseObject> GetFullByCode(string code)
    {
        var entity = await GetViewFilteredAsync(x => x.ExpenseCode == code && x.Eid == _global.Eid && x.Active);
        return entity.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGasExpenseBaseObject> GetBaseByCode(string code)
    {
        var entity = await GetViewBaseFilteredAsync(x => x.ExpenseCode == code && x.Eid == _global.Eid && x.Active);
        return entity.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<List<GasExpenseObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to GetAllData as spName, foreignValue, keyword, which is not the order
        // this method declares them in.
        var result = await GetAllData<GasExpense>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GasExpenseObject>>(result);
    }
        
    public async Task<List<ViewGasExpenseObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewGasExpense>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGasExpenseObject>>(result);
    }
        
    public async Task<List<ViewGasExpenseBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = await GetAllData<ViewGasExpenseBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGasExpenseBaseObject>>(result);
    }

    #endregion

    #region CRUD

    public async Task<GasExpenseObject> Insert(GasExpenseObject input)
    {
        var res = await BulkInsert(new List<GasExpenseObject>{ input });
        // An empty result from the bulk insert is reported as BadRequest rather than returning
        // null.
        return res.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<GasExpenseObject>> BulkInsert(List<GasExpenseObject> input)
    {
        // The explicit type argument binds to the generic base BulkInsert, not to this non-generic
        // overload, so the call does not recurse. Its returned list is mapped again into
        // GasExpenseObject.
        var result = _mapper.Map<List<GasExpenseObject>>(await BulkInsert<GasExpenseObject>(input));
        return result;
    }

    public async Task Update(GasExpenseObject input)
    {
        // Existence check only; the result is discarded. An id that is inactive, missing or owned
        // by another company throws NotFound before anything is written.
        await GetById(input.Id);
        await BulkUpdate(new List<GasExpenseObject>{ input });
    }

    public async Task BulkUpdate(List<GasExpenseObject> input)
    {
        // As with BulkInsert, the type argument selects the generic base method. No existence
        // check is made here, unlike Update.
        await BulkUpdate<GasExpenseObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches records of the current company, active or not. Any other id raises
        // NotFound before the flag is changed.
        var gasExpense = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(gasExpense.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as the id form: a record of the current company is matched, active or not, then
        // it is switched by its id.
        var gasExpense = (await GetFilteredAsync(x => x.ExpenseCode == code && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(gasExpense.Id, active);
    }

    #endregion
}
