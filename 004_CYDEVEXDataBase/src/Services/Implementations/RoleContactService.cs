/*
 * Serves tenant-scoped role-contact records in three shapes: the stored entity, a full view and a
 * base view. Each shape can be read by one id, by a list of ids or through the base repository's
 * GetAllData. The id-based reads filter by the current Eid from the shared Global instance and,
 * except in SetActiveById, also require Active. Single reads turn an empty result into an
 * ApiException with NotFound, and Update uses this as its existence check. Insert and Update wrap
 * one item in a list and pass it to the bulk methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Http;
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

public class RoleContactService : BaseRepository<ProRoleContact, ViewProRoleContact, ViewProRoleContactBase, CYDEVEXContext>
{
    private readonly ILogger<RoleContactService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid is read each time a query runs, not stored when the service is built. Every call
    /// therefore filters by whatever tenant Global holds at that moment.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before the null checks below run.
    /// </summary>
    public RoleContactService(ILogger<RoleContactService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ProRoleContactObject> GetById(int id)
    {
        // Id, tenant and Active must all match. An empty result becomes NotFound instead of a null
        // return.
        var roleContactQuery = await GetFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid && x.Active));
        return roleContactQuery.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewProRoleContactObject> GetFullById(int id)
    {
        var roleContactQuery = await GetViewFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid && x.Active));
        return roleContactQuery.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewProRoleContactBaseObject> GetBaseById(int id)
    {
        var roleContactQuery = await GetViewBaseFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid && x.Active));
        return roleContactQuery.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<ProRoleContactObject>> GetSetByIds(List<int> ids)
    {
        // Ids that are missing, inactive or belong to another tenant are silently left out here
        // instead of raising NotFound. An empty id list yields an empty list.
        var response = from roleContact in _context.Set<ProRoleContact>()
            join idsObject in ids on roleContact.Id equals idsObject
            where roleContact.Eid == _global.Eid && roleContact.Active
            select roleContact;

        // The query runs while the mapper enumerates it, on the calling thread, so the returned
        // task is already complete.
        return Task.FromResult(_mapper.Map<List<ProRoleContactObject>>(response));
    }

    public Task<List<ViewProRoleContactObject>> GetFullSetByIds(List<int> ids)
    {
        var response = from roleContact in _context.Set<ViewProRoleContact>()
            join idsObject in ids on roleContact.Id equals idsObject
            where roleContact.Eid == _global.Eid && roleContact.Active
            select roleContact;

        return Task.FromResult(_mapper.Map<List<ViewProRoleContactObject>>(response));
    }

    public Task<List<ViewProRoleContactBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var response = from roleContact in _context.Set<ViewProRoleContactBase>()
            join idsObject in ids on roleContact.Id equals idsObject
            where roleContact.Eid == _global.Eid && roleContact.Active
            select roleContact;

        return Task.FromResult(_mapper.Map<List<ViewProRoleContactBaseObject>>(response));
    }

    public async Task<List<ProRoleContactObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // spName and foreignValue pass straight through, with cmmKeyword given positionally after
        // them. This method adds no Eid or Active filter of its own.
        var response = await GetAllData<ProRoleContact>(spName: spName, foreignValue: foreignValue, cmmKeyword);
        return _mapper.Map<List<ProRoleContactObject>>(response);
    }

    public async Task<List<ViewProRoleContactObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewProRoleContact>(spName: spName, foreignValue: foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProRoleContactObject>>(response);
    }

    public async Task<List<ViewProRoleContactBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewProRoleContactBase>(spName: spName, foreignValue: foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewProRoleContactBaseObject>>(response);
    }

    public async Task<ProRoleContactObject> Insert(ProRoleContactObject input)
    {
        // A one-element list reuses the bulk path. If that returns nothing, the single insert
        // reports BadRequest.
        var items = await BulkInsert([input]);
        return items.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProRoleContactObject>> BulkInsert(List<ProRoleContactObject> input)
    {
        // The explicit type argument binds to the base repository's generic BulkInsert, not to
        // this non-generic overload. Its result is then mapped back to the object type.
        return _mapper.Map<List<ProRoleContactObject>>(await BulkInsert<ProRoleContactObject>(input));
    }

    public async Task Update(ProRoleContactObject input)
    {
        // The result is discarded. The call only confirms that the id exists, belongs to the
        // tenant and is active, and throws NotFound otherwise. An inactive record therefore cannot
        // be updated through this method.
        await GetById(input.Id);
        await BulkUpdate([input]);

    }

    public async Task BulkUpdate(List<ProRoleContactObject> input)
    {
        // No existence or tenant check runs on this path before the base update.
        await BulkUpdate<ProRoleContactObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup also finds inactive records, so an inactive record can be switched back on
        // here; only a missing or other-tenant id throws NotFound.
        var data = (await GetFilteredAsync(x => (x.Id == id && x.Eid == _global.Eid))).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(data.Id, active);
    }

  
}
