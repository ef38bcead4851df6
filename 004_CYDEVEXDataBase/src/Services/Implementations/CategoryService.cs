/*
 * Serves category reads and writes for the current tenant on top of the generic base repository,
 * in three shapes: the table entity, a full view and a base view. Every lookup by id, ids or code
 * is scoped to the tenant id held by the shared Global. Apart from the activation methods, those
 * lookups also keep only active rows, and single-row lookups throw a NotFound ApiException when
 * nothing matches. Writes go through the base bulk routines, and the single-row methods wrap their
 * input in a one-item list.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

public class CategoryService : BaseRepository<RepCategory, ViewRepCategory, ViewRepCategoryBase, CYDEVEXContext>
{
    private readonly ILogger<CategoryService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the tenant id (Eid). The filter lambdas capture this object, so Eid is read when
    /// each query runs, not when the service is built.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor runs before these checks, so it receives context and global before they
    /// are tested for null.
    /// </summary>
    public CategoryService(ILogger<CategoryService> logger, CYDEVEXContext context, Global global, IMapper mapper) :
        base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    #region GET
    public async Task<RepCategoryObject> GetById(int id)
    {
        // An inactive row, a row of another tenant and a missing id all end in the same NotFound.
        var response = await GetFilteredAsync(x => x.Id == id 
                                                   && x.Eid == _global.Eid
                                                   && x.Active);
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewRepCategoryObject> GetFullById(int id)
    {
        // Uses the same filter as GetById against the full view, so both shapes agree on which
        // rows are visible.
        var response = await GetViewFilteredAsync(x => x.Id == id 
                                                       && x.Eid == _global.Eid
                                                       && x.Active);
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewRepCategoryBaseObject> GetBaseById(int id)
    {
        // Uses the same filter again against the base view.
        var response = await GetViewBaseFilteredAsync(x => x.Id == id 
                                                           && x.Eid == _global.Eid
                                                           && x.Active);
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Joins the category table against the id list, then keeps active rows of the current tenant.
    /// An empty list gives an empty result, and ids with no visible row are silently dropped. Join
    /// semantics yield one row per matching pair, so ids [3, 3] return category 3 twice.
    /// </summary>
    public Task<List<RepCategoryObject>> GetSetByIds(List<int> ids)
    {
        var response = _context.Set<RepCategory>()
            .Join(ids,
                category => category.Id,
                idsObject => idsObject,
                (category, idsObject) => new { category, idsObject })
            .Where(h => h.category.Eid == _global.Eid
                        && h.category.Active)
            .Select(h => h.category);
        // Mapping enumerates the query, so the database work runs synchronously here.
        // Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<RepCategoryObject>>(response));
    }
    
    public Task<List<ViewRepCategoryObject>> GetFullSetByIds(List<int> ids)
    {
        // Uses the same join and filter as GetSetByIds, over the full view.
        var response = _context.Set<ViewRepCategory>()
            .Join(ids,
                category => category.Id,
                idsObject => idsObject,
                (category, idsObject) => new { category, idsObject })
            .Where(h => h.category.Eid == _global.Eid
                        && h.category.Active)
            .Select(h => h.category);
        return Task.FromResult(_mapper.Map<List<ViewRepCategoryObject>>(response));
    }
    
    public Task<List<ViewRepCategoryBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Uses the same join and filter as GetSetByIds, over the base view.
        var response = _context.Set<ViewRepCategoryBase>()
            .Join(ids,
                category => category.Id,
                idsObject => idsObject,
                (category, idsObject) => new { category, idsObject })
            .Where(h => h.category.Eid == _global.Eid
                        && h.category.Active)
            .Select(h => h.category);
        return Task.FromResult(_mapper.Map<List<ViewRepCategoryBaseObject>>(response));
    }
    
    public async Task<RepCategoryObject> GetByCode(string code)
    {
        // Matches the code by exact equality. If several active rows of the tenant share a code,
        // the first one returned wins.
        var response = await GetFilteredAsync(x => x.CategoryCode == code
                                                   && x.Eid == _global.Eid
                                                   && x.Active);
        
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }
        
    public async Task<ViewRepCategoryObject> GetFullByCode(string code)
    {
        var response = await GetViewFilteredAsync(x => x.CategoryCode == code 
                                                       && x.Eid == _global.Eid
                                                       && x.Active);
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewRepCategoryBaseObject> GetBaseByCode(string code)
    {
        var response = await GetViewBaseFilteredAsync(x => x.CategoryCode == code 
                                                           && x.Eid == _global.Eid
                                                           && x.Active);
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
   }
    
    public async Task<List<RepCategoryObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments are passed to GetAllData in the order spName, foreignValue, cmmKeyword,
        // which differs from this method's parameter order.
        var response = await GetAllData<RepCategory>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<RepCategoryObject>>(response);
    }
    
    public async Task<List<ViewRepCategoryObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewRepCategory>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewRepCategoryObject>>(response);
    }
    
    public async Task<List<ViewRepCategoryBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewRepCategoryBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewRepCategoryBaseObject>>(response);
    }
    #endregion

    #region INSERT/UPDATE
    public async Task<RepCategoryObject> Insert(RepCategoryObject input)
    {
        // Reuses the bulk path with a one-item list. An empty result from it becomes a BadRequest
        // ApiException.
        var response = await BulkInsert([input]);
        return response.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.BadRequest);
    }
    
    public async Task<List<RepCategoryObject>> BulkInsert(List<RepCategoryObject> input)
    {
        // The explicit type argument binds this call to the generic base BulkInsert instead of
        // recursing into this method. Its result is then mapped to RepCategoryObject.
        return _mapper.Map<List<RepCategoryObject>>(await BulkInsert<RepCategoryObject>(input));
    }
    
    public async Task Update(RepCategoryObject input)
    {
        // The result is discarded. The call only ensures that the id exists, is active and belongs
        // to the tenant, and it throws NotFound before any write happens.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    
    public async Task BulkUpdate(List<RepCategoryObject> input)
    {
        // The explicit type argument selects the generic base BulkUpdate rather than this method.
        // Unlike Update, no existence or tenant check runs first.
        await BulkUpdate<RepCategoryObject>(input);
    }
    #endregion

    #region DELETE
    /// <summary>
    /// Resolving the row first means a category that belongs to another tenant raises NotFound.
    /// Inactive categories are found as well, so this can both deactivate and reactivate.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var data = (await GetFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid)).FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the row that was found, so Active only runs after the tenant-scoped
        // lookup has succeeded.
        await Active(data.Id, active);
    }
    
    /// <summary>
    /// Same rule as SetActiveById: active and inactive categories of the current tenant can be
    /// found, so a category can be deactivated or reactivated by code.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is matched by exact equality within the tenant, and the first row returned wins
        // if several rows share the code.
        var data = (await GetFilteredAsync(x => x.CategoryCode == code
                                                && x.Eid == _global.Eid)).FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        await Active(data.Id, active);
    }
    #endregion
}
