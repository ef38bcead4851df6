/*
 * Serves brand records of the company in _global.Eid in three shapes: the CatBrand row, the
 * ViewCatBrand view and the ViewCatBrandBase view, each mapped by AutoMapper to its own object
 * type. Single reads go through the base repository's filtered queries and turn an empty result
 * into a NotFound ApiException. Set reads query the context directly. Lists pass straight through
 * to GetAllData. Insert and Update each wrap one object in a one-element list and use the bulk
 * paths, and Update first calls GetById, so the row must already be visible to the reads.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Brands of catalog: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class BrandService : BaseRepository<CatBrand, ViewCatBrand, ViewCatBrandBase, CYDEVEXContext>
{
    private readonly ILogger<BrandService> _logger;
    /// <summary>
    /// Kept alongside the base repository's copy so the set reads can query _context.Set&lt;T&gt;()
    /// directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid is the company filter on every query here; the reads also require Active, while the
    /// SetActive lookups do not.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// base(context, global) runs before this body, so these null checks guard only the fields of
    /// this class.
    /// </summary>
    public BrandService(ILogger<BrandService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Id, company and Active must all match, so an inactive id or one of another Eid gives the
    /// same NotFound as an id with no row.
    /// </summary>
    public async Task<CatBrandObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter as GetById, run against the ViewCatBrand view instead of the table.
    /// </summary>
    public async Task<ViewCatBrandObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatBrandBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CatBrandObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CatBrandObject>>(await _context.Set<CatBrand>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Contains becomes an IN-style filter, so an empty ids list gives an empty result, and an id
    /// listed twice still yields its row once; no ordering is applied.
    /// </summary>
    public async Task<List<ViewCatBrandObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatBrandObject>>(await _context.Set<ViewCatBrand>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewCatBrandBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatBrandBaseObject>>(await _context.Set<ViewCatBrandBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Exact match on BrandCode; if several active rows of the company share a code, the first one
    /// the query returns is used.
    /// </summary>
    public async Task<CatBrandObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.BrandCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatBrandObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.BrandCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatBrandBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.BrandCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CatBrandObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CatBrandObject>>(await GetAllData<CatBrand>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// cmmKeyword is the first parameter here but the last argument to GetAllData, after spName and
    /// foreignValue.
    /// </summary>
    public async Task<List<ViewCatBrandObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatBrandObject>>(await GetAllData<ViewCatBrand>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatBrandBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatBrandBaseObject>>(await GetAllData<ViewCatBrandBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// The one-element list goes through BulkInsert; if nothing comes back, the call fails with
    /// BadRequest instead of returning null.
    /// </summary>
    public async Task<CatBrandObject> Insert(CatBrandObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The list returned by the base BulkInsert&lt;CatBrandObject&gt; is mapped again to
    /// CatBrandObject before it reaches the caller.
    /// </summary>
    public async Task<List<CatBrandObject>> BulkInsert(List<CatBrandObject> input)
        => _mapper.Map<List<CatBrandObject>>(await BulkInsert<CatBrandObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CatBrandObject input)
    {
        // Used as a guard only, and its result is dropped. For example, input.Id 7 on an inactive
        // row throws NotFound here, so no write starts.
        await GetById(input.Id);
        // Reached only after the guard passes; callers of BulkUpdate directly get no such check.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Hands the list straight to the base update and adds no company or Active filter of its own.
    /// </summary>
    public async Task BulkUpdate(List<CatBrandObject> input)
        => await BulkUpdate<CatBrandObject>(input);

    /// <summary>
    /// Unlike the reads, this lookup leaves out Active, so an inactive row is still found and can
    /// be reactivated; only its Id is passed to Active.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Same as SetActiveById but matched on BrandCode; when several rows share a code, only the
    /// first found is changed.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.BrandCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
