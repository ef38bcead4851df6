/*
 * Reads and writes tenant-scoped roles in three shapes: the ProRole entity, the ViewProRole view
 * and the ViewProRoleBase view. Most single reads send a predicate to an inherited filtered query
 * and throw a NotFound ApiException when nothing matches. The set reads instead join the context's
 * sets with an in-memory id list, and the list reads hand their arguments to the inherited
 * GetAllData. Writes go through the inherited bulk insert, update and Active helpers. Update and
 * the SetActive methods first resolve the role in the current tenant so that a missing role fails
 * before anything is written.
 */
using Microsoft.EntityFrameworkCore;

using AutoMapper;

using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Role data access for the current tenant. Every lookup here filters on _global.Eid and, except in
/// the SetActive methods, on Active, so other tenants' roles and inactive roles read as not found.
/// </summary>
public class RoleService : BaseRepository<ProRole, ViewProRole, ViewProRoleBase, CYDEVEXContext>
{
    #region Constructor & Injection

    private readonly ILogger<RoleService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Read on every call rather than captured once, so each lookup uses the Eid that _global holds
    /// at that moment.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Each dependency is null-checked, and context and global are also handed to the base
    /// repository.
    /// </summary>
    public RoleService(ILogger<RoleService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion

    #region Read

    public async Task<ProRoleObject> GetById(int id)
    {
        var items = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        // When the predicate matches no row, a NotFound ApiException is thrown rather than null
        // being returned. This includes an id from another tenant or an inactive role.
        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    public async Task<ViewProRoleObject> GetFullById(int id)
    {
        var items = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    public async Task<ViewProRoleBaseObject> GetBaseById(int id)
    {
        var items = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    public Task<List<ProRoleObject>> GetSetByIds(List<int> ids)
    {
        // The query below is mapped and enumerated synchronously inside Task.FromResult, so the
        // returned task is already complete.
        var query = _context.Set<ProRole>();

        // An inner join yields one row per matching pair. Ids [3, 3] for an active role 3
        // therefore return it twice, and an empty list returns an empty list.
        var results =
            from role in query
            join idsObject in ids on role.Id equals idsObject
            where
            role.Eid == _global.Eid && role.Active
            select role;

        return Task.FromResult(_mapper.Map<List<ProRoleObject>>(results));
    }

    public Task<List<ViewProRoleObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewProRole>();

        var results =
            from role in query
            join idsObject in ids on role.Id equals idsObject
            where
            role.Eid == _global.Eid && role.Active
            select role;

        return Task.FromResult(_mapper.Map<List<ViewProRoleObject>>(results));
    }

    public Task<List<ViewProRoleBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewProRoleBase>();

        var results =
            from role in query
            join idsObject in ids on role.Id equals idsObject
            where
            role.Eid == _global.Eid && role.Active
            select role;

        return Task.FromResult(_mapper.Map<List<ViewProRoleBaseObject>>(results));
    }

    public async Task<ProRoleObject> GetByCode(string code)
    {
        var items = await GetFilteredAsync(x => x.RoleCode == code && x.Eid == _global.Eid && x.Active);

        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    public async Task<ViewProRoleObject> GetFullByCode(string code)
    {
        var items = await GetViewFilteredAsync(x => x.RoleCode == code && x.Eid == _global.Eid && x.Active);

        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    public async Task<ViewProRoleBaseObject> GetBaseByCode(string code)
    {
        var items = await GetViewBaseFilteredAsync(x => x.RoleCode == code && x.Eid == _global.Eid && x.Active);

        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return item;
    }

    public async Task<List<ProRoleObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments are passed in the order spName, foreignValue, cmmKeyword, which differs
        // from this method's own parameter order. These three list reads apply no Eid or Active
        // predicate of their own.
        var items = await GetAllData<ProRole>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ProRoleObject>>(items);
    }

    public async Task<List<ViewProRoleObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var items = await GetAllData<ViewProRole>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewProRoleObject>>(items);
    }

    public async Task<List<ViewProRoleBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var items = await GetAllData<ViewProRoleBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewProRoleBaseObject>>(items);
    }

    #endregion

    #region Write

    public async Task<ProRoleObject> Insert(ProRoleObject input)
    {
        // A single insert is a one-element bulk insert. An empty result is treated as a
        // BadRequest.
        var items = await BulkInsert([input]);

        var item = items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

        return item;
    }

    public async Task<List<ProRoleObject>> BulkInsert(List<ProRoleObject> input)
    {
        // The explicit type argument selects the inherited generic BulkInsert rather than this
        // overload, so the call does not recurse.
        var items = await BulkInsert<ProRoleObject>(input);

        return _mapper.Map<List<ProRoleObject>>(items);
    }

    public async Task Update(ProRoleObject input)
    {
        // The result is discarded. The call only enforces existence, tenant and Active, so an
        // update to a missing, foreign or inactive role throws NotFound before any write happens.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<ProRoleObject> input)
    {
        // Unlike Update, this path makes no per-item existence check.
        await BulkUpdate<ProRoleObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup does not require Active, so a role that is currently inactive is reached too.
        // Its resolved Id is then passed on.
        var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        await Active(item.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // If several roles in the tenant share the code, only the first returned is switched.
        var item = (await GetFilteredAsync(x => x.RoleCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        await Active(item.Id, active);
    }

    #endregion
}
