/*
 * Reads, inserts, updates and toggles the active flag of family records in three shapes: the
 * entity, a full view and a base view. Every lookup limits rows to the company id held in the
 * shared Global object, and most also require Active. Results are mapped by AutoMapper into
 * transport objects. Single-item writes route through the bulk methods, and Update checks that the
 * record exists before it writes.
 */
using System.Linq.Expressions;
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

public class FamilyService : BaseRepository<GenFamily, ViewGenFamily, ViewGenFamilyBase, CYDEVEXContext>
{
    private readonly ILogger<FamilyService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;
    
    /// <summary>
    /// The context and global are passed to the base repository and also kept here, because the
    /// set-by-ids methods query the context directly and every filter reads _global.Eid.
    /// </summary>
    public FamilyService(ILogger<FamilyService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    /// <summary>
    /// A row that exists but is inactive or belongs to another company also yields NotFound, since
    /// all three conditions sit in one filter.
    /// </summary>
    public async Task<GenFamilyObject> GetById(int id)
    {
        return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenFamilyObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenFamilyBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Because ids is a List, this is Enumerable.Join running in memory against the DbSet, not a
    /// single translated query. Duplicate ids yield duplicate families, and ids with no active
    /// same-company match are dropped silently. For example, ids [3, 3, 9] with only 3 active gives
    /// two copies of family 3. Enumeration happens inside the Map call, and Task.FromResult wraps
    /// an already finished result.
    /// </summary>
    public Task<List<GenFamilyObject>> GetSetByIds(List<int> ids)
    {
        DbSet<GenFamily> set = _context.Set<GenFamily>();
        var genFamilies = ids.Join
            (
                set,
                idsObject => idsObject,
                family => family.Id,
                (idsObject, family) => new
                {
                    family
                }
            )
            .Where(h => h.family.Eid == _global.Eid && h.family.Active)
            .Select(h => h.family);
        
        return Task.FromResult(_mapper.Map<List<GenFamilyObject>>(genFamilies));
    }
    
    /// <summary>
    /// Same in-memory join as GetSetByIds, over the full view set, with the same duplicate and drop
    /// behaviour.
    /// </summary>
    public Task<List<ViewGenFamilyObject>> GetFullSetByIds(List<int> ids)
    {
        DbSet<ViewGenFamily> set = _context.Set<ViewGenFamily>();
        var viewGenFamilies = ids.Join
            (
                set,
                idsObject => idsObject,
                family => family.Id,
                (idsObject, family) => new
                {
                    family
                }
            )
            .Where(h => h.family.Eid == _global.Eid && h.family.Active)
            .Select(h => h.family);
        
        return Task.FromResult(_mapper.Map<List<ViewGenFamilyObject>>(viewGenFamilies));
    }
    
    /// <summary>
    /// Same join over the base view set.
    /// </summary>
    public Task<List<ViewGenFamilyBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        DbSet<ViewGenFamilyBase> set = _context.Set<ViewGenFamilyBase>();
        var viewGenFamilyBases = ids.Join
            (
                set,
                idsObject => idsObject,
                family => family.Id,
                (idsObject, family) => new
                {
                    family
                }
            )
            .Where(h => h.family.Eid == _global.Eid && h.family.Active)
            .Select(h => h.family);
        
        return Task.FromResult(_mapper.Map<List<ViewGenFamilyBaseObject>>(viewGenFamilyBases));
    }
    
    /// <summary>
    /// If several active families in the company share a code, FirstOrDefault returns whichever the
    /// query yields first.
    /// </summary>
    public async Task<GenFamilyObject> GetByCode(string code)
    {
        return (await GetFilteredAsync(x => x.FamilyCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenFamilyObject> GetFullByCode(string code)
    {
        return (await GetViewFilteredAsync(x => x.FamilyCode == code && x.Eid == _global.Eid && x.Active))
                   .FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewGenFamilyBaseObject> GetBaseByCode(string code)
    {
        return (await GetViewBaseFilteredAsync(x => x.FamilyCode == code && x.Eid == _global.Eid && x.Active))
                   .FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// The three arguments are passed unchanged to the base GetAllData, and only its result is
    /// mapped here.
    /// </summary>
    public async Task<List<GenFamilyObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<GenFamily>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GenFamilyObject>>(data);
    }
    
    public async Task<List<ViewGenFamilyObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewGenFamily>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenFamilyObject>>(data);
    }
    
    public async Task<List<ViewGenFamilyBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewGenFamilyBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenFamilyBaseObject>>(data);
    }
    
    /// <summary>
    /// The input is wrapped in a one-item list so the bulk path does the work. An empty result
    /// becomes BadRequest rather than a null return.
    /// </summary>
    public async Task<GenFamilyObject> Insert(GenFamilyObject input)
    {
        return (await BulkInsert(new() { input })).FirstOrDefault()
               ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }
    
    /// <summary>
    /// The generic base BulkInsert returns the stored items, which are mapped again into a fresh
    /// list of GenFamilyObject.
    /// </summary>
    public async Task<List<GenFamilyObject>> BulkInsert(List<GenFamilyObject> input)
    {
        return _mapper.Map<List<GenFamilyObject>>(await BulkInsert<GenFamilyObject>(input));
    }
    
    /// <summary>
    /// GetById runs first so that a missing, inactive or other-company id throws NotFound before
    /// any write. Calling BulkUpdate directly skips this check.
    /// </summary>
    public async Task Update(GenFamilyObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    
    /// <summary>
    /// No existence or company check happens here, so callers that need one must do it themselves,
    /// as Update does.
    /// </summary>
    public async Task BulkUpdate(List<GenFamilyObject> input)
    {
        await BulkUpdate<GenFamilyObject>(input);
    }
    
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup enforces the company filter but not Active, so a family that is already
        // inactive can be found here and switched back on through this method.
        var oldObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(oldObject.Id, active);
    }
    
    /// <summary>
    /// Like SetActiveById, the lookup ignores Active, so an inactive family can be reactivated by
    /// code. Only the id of the first match is passed to the base Active call.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        var oldObject = (await GetFilteredAsync(x => x.FamilyCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(oldObject.Id, active);
    }
}
