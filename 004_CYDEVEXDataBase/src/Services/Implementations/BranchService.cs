/*
 * Reads and writes branch records for the current Eid through the generic base repository.
 * Single-record lookups by id or code filter on Eid and Active, take the first match and throw
 * NotFound if none is found. They come in three shapes: the entity, the full view and the base
 * view. List reads either pass their arguments to the base GetAllData or join the stored rows
 * against a caller-supplied id list, and the results are mapped to transfer objects. Inserts,
 * updates and activation changes are handed to base-class methods after any lookups needed to find
 * or check the record.
 */
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The first three generic arguments are the entity and two views over it. This is why every read
/// method comes in plain, full and base variants.
/// </summary>
public class BranchService : BaseRepository<TerBranch, ViewTerBranch, ViewTerBranchBase, CYDEVEXContext>
{
    private readonly ILogger<BranchService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every read here adds to its filter, so records of another Eid behave
    /// as if they did not exist.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public BranchService(
        ILogger<BranchService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
    ) : base(context, global)
    {
        // The base constructor has already received context and global before these checks run.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<TerBranchObject> GetById(int id)
    {
        // A branch that exists but is inactive, or belongs to another Eid, gives the same NotFound
        // as a missing id.
        var branch = (await GetFilteredAsync(x => x.Id == id
                                                      && x.Eid == _global.Eid
                                                      && x.Active)).FirstOrDefault();

        if (branch == null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return branch;
    }

    public async Task<ViewTerBranchObject> GetFullById(int id)
    {
        // Same filter as GetById, but run against the full view.
        var branch = (await GetViewFilteredAsync(x => x.Id == id
                                                      && x.Eid == _global.Eid
                                                      && x.Active)).FirstOrDefault();

        if (branch == null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return branch;
    }

    public async Task<ViewTerBranchBaseObject> GetBaseById(int id)
    {
        // Same filter again, against the base view.
        var branch = (await GetViewBaseFilteredAsync(x => x.Id == id
                                                          && x.Eid == _global.Eid
                                                          && x.Active)).FirstOrDefault();

        if (branch == null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return branch;
    }

    public async Task<List<TerBranchObject>> GetAll(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = null
    )
    {
        // The three arguments are forwarded unchanged to the base GetAllData, and its rows are
        // mapped to transfer objects.
        var branches = await GetAllData<TerBranch>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<TerBranchObject>>(branches);
    }

    public async Task<List<TerBranchObject>> GetSetByIds(List<int> ids)
    {
        // The join keeps only branches whose Id is in the list, and the Where then drops inactive
        // rows and rows of another Eid. Missing ids are skipped without error, so the result can
        // be shorter than the list, and an empty list gives an empty result. Under join semantics
        // each matching pair yields a row, so an id listed twice returns its branch twice.
        var branches = await _context.Set<TerBranch>()
            .Join(ids,
                branch => branch.Id,
                idsObject => idsObject,
                (branch, idsObject) => new { branch, idsObject })
            .Where(h => h.branch.Eid == _global.Eid && h.branch.Active == true)
            .Select(h => h.branch)
            .ToListAsync();
        // The list is already mapped, so wrapping it in Task.FromResult and awaiting it adds no
        // further asynchronous work.
        return await Task.FromResult(_mapper.Map<List<TerBranchObject>>(branches));
    }

    public async Task<List<ViewTerBranchObject>> GetAllFull(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = null
    )
    {
        var branches = await GetAllData<ViewTerBranch>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewTerBranchObject>>(branches);
    }

    public async Task<List<ViewTerBranchObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filters as GetSetByIds, applied to the full view.
        var branches = await _context.Set<ViewTerBranch>()
            .Join(ids,
                branch => branch.Id,
                idsObject => idsObject,
                (branch, idsObject) => new { branch, idsObject })
            .Where(h => h.branch.Eid == _global.Eid && h.branch.Active == true)
            .Select(h => h.branch)
            .ToListAsync();
        return await Task.FromResult(_mapper.Map<List<ViewTerBranchObject>>(branches));
    }

    public async Task<List<ViewTerBranchBaseObject>> GetAllBase(
        string cmmKeyword,
        string? spName = null,
        int? foreignValue = null
    )
    {
        var branches = await GetAllData<ViewTerBranchBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewTerBranchBaseObject>>(branches);
    }

    public async Task<List<ViewTerBranchBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filters, applied to the base view.
        var branches = await _context.Set<ViewTerBranchBase>()
            .Join(ids,
                branch => branch.Id,
                idsObject => idsObject,
                (branch, idsObject) => new { branch, idsObject })
            .Where(h => h.branch.Eid == _global.Eid && h.branch.Active == true)
            .Select(h => h.branch)
            .ToListAsync();
        return await Task.FromResult(_mapper.Map<List<ViewTerBranchBaseObject>>(branches));
    }

    public async Task<TerBranchObject> GetByCode(string code)
    {
        // If several active branches of one Eid share a code, FirstOrDefault returns one of them
        // with no ordering applied.
        var branch = (await GetFilteredAsync(x => x.BranchCode == code
                                                      && x.Eid == _global.Eid
                                                      && x.Active)).FirstOrDefault();

        if (branch == null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return branch;
    }

    public async Task<ViewTerBranchObject> GetFullByCode(string code)
    {
        var branch = (await GetViewFilteredAsync(x => x.BranchCode == code
                                                      && x.Eid == _global.Eid
                                                      && x.Active)).FirstOrDefault();

        if (branch == null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return branch;
    }

    public async Task<ViewTerBranchBaseObject> GetBaseByCode(string code)
    {
        var branch = (await GetViewBaseFilteredAsync(x => x.BranchCode == code
                                                          && x.Eid == _global.Eid
                                                          && x.Active)).FirstOrDefault();

        if (branch == null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return branch;
    }

    public async Task<TerBranchObject> Insert(TerBranchObject input)
    {
        // Reuses the list path with a single element. An empty result is turned into BadRequest.
        var branch = (await BulkInsert(new List<TerBranchObject> {input})).FirstOrDefault();
        return branch ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<TerBranchObject>> BulkInsert(List<TerBranchObject> input)
    {
        // The explicit type argument makes this call the base generic BulkInsert, not this
        // non-generic overload. Its result is mapped back to transfer objects.
        var branches = await BulkInsert<TerBranchObject>(input);
        return _mapper.Map<List<TerBranchObject>>(branches);
    }

    public async Task Update(TerBranchObject input)
    {
        // The NotFound lookup runs first, so a missing, inactive or other-Eid id throws before
        // anything is written.
        await GetById(input.Id);
        await BulkUpdate(new List<TerBranchObject> {input});
    }

    public async Task BulkUpdate(List<TerBranchObject> input)
    {
        // Goes straight to the base generic method. Unlike Update, it does no existence check of
        // its own here.
        await BulkUpdate<TerBranchObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        var branch = (await GetFilteredAsync(x => x.Id == id
                                                      && x.Eid == _global.Eid)).FirstOrDefault()
                     ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Reads by id within the current tenant without the Active filter, so an inactive branch
        // can be switched back on through this method.
        await Active(branch.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as by id: any branch of the current tenant is found, active or not, so
        // it can be reactivated by code.
        var branch = (await GetFilteredAsync(x => x.BranchCode == code
                                                      && x.Eid == _global.Eid)).FirstOrDefault()
                     ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The code is resolved to an Id first, because the base Active method is called with an Id
        // in both SetActive variants.
        await Active(branch.Id, active);
    }
}
