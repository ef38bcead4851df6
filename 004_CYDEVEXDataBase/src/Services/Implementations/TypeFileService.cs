/*
 * Provides tenant-scoped read, insert, update and activation operations for type-file records,
 * returning mapped object types instead of the EF entities. Each lookup comes in three shapes: the
 * GenTypeFile entity, the ViewGenTypeFile view, and the ViewGenTypeFileBase view. Every read
 * restricts rows to the tenant id held in Global.Eid, and most also require Active. Single-record
 * reads and writes go through the inherited filtered-query, bulk-insert, bulk-update and Active
 * helpers. Update and the SetActive methods look the record up first, so a missing record throws
 * NotFound before anything is written.
 */
using AutoMapper;
using FluentValidation;
using FluentValidation.Results;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Data.SqlClient;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The three generic arguments after GenTypeFile are the two view types, which give the Full and
/// Base method families their sources.
/// </summary>
public class TypeFileService : BaseRepository<GenTypeFile, ViewGenTypeFile, ViewGenTypeFileBase, CYDEVEXContext>
{
    private readonly ILogger<TypeFileService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid used as the tenant filter in every query below.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public TypeFileService(
        ILogger<TypeFileService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
        ) : base(context, global)
    {
        // The base constructor has already received context and global before these checks run, so
        // a null there reaches the base before this throw.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<GenTypeFileObject> GetById(int id)
    {
        // Matches on id, tenant and Active together, so an inactive record or one from another
        // tenant is reported as NotFound, the same as an unknown id.
        var res = await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active)
            ;
        return res.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same lookup rule as GetById, applied to the full view.
    /// </summary>
    public async Task<ViewGenTypeFileObject> GetFullById(int id)
    {
        var res = await GetViewFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active)
            ;
        return res.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same lookup rule as GetById, applied to the base view.
    /// </summary>
    public async Task<ViewGenTypeFileBaseObject> GetBaseById(int id)
    {
        var res = await GetViewBaseFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active)
            ;
        return res.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<GenTypeFileObject>> GetSetByIds(List<int> ids)
    {
        // Joining on the caller's list gives one result per matching id occurrence, so ids [3, 3]
        // return record 3 twice. An empty list returns an empty list, and unknown or inactive ids
        // are dropped without an error.
        var sets = _context.Set<GenTypeFile>();
        var query = from typeFile in sets
                    join idsObject in ids on typeFile.Id equals idsObject
                    where typeFile.Eid == _global.Eid
                        && typeFile.Active
                    select typeFile;

        // Mapping the query runs it synchronously at this point, and Task.FromResult only wraps
        // the finished list.
        var result = _mapper.Map<List<GenTypeFileObject>>(query);
        return Task.FromResult(result);
    }

    public Task<List<ViewGenTypeFileObject>> GetFullSetByIds(List<int> ids)
    {
        var sets = _context.Set<ViewGenTypeFile>();
        var query = from typeFile in sets
                    join idsObject in ids on typeFile.Id equals idsObject
                    where typeFile.Eid == _global.Eid
                        && typeFile.Active
                    select typeFile;

        var result = _mapper.Map<List<ViewGenTypeFileObject>>(query);
        return Task.FromResult(result);
    }

    public Task<List<ViewGenTypeFileBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var sets = _context.Set<ViewGenTypeFileBase>();
        var query = from typeFile in sets
                    join idsObject in ids on typeFile.Id equals idsObject
                    where typeFile.Eid == _global.Eid
                        && typeFile.Active
                    select typeFile;

        var result = _mapper.Map<List<ViewGenTypeFileBaseObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// Only the first match is returned if several active records in the tenant share a code, in
    /// whatever order the filtered query yields them.
    /// </summary>
    public async Task<GenTypeFileObject> GetByCode(string code)
    {
        var res = await GetFilteredAsync(x =>
            x.TypeFileCode == code &&
            x.Eid == _global.Eid &&
            x.Active)
            ;
        return res.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTypeFileObject> GetFullByCode(string code)
    {
        var res = await GetViewFilteredAsync(x =>
            x.TypeFileCode == code &&
            x.Eid == _global.Eid &&
            x.Active)
            ;
        return res.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTypeFileBaseObject> GetBaseByCode(string code)
    {
        var res = await GetViewBaseFilteredAsync(x =>
            x.TypeFileCode == code &&
            x.Eid == _global.Eid &&
            x.Active)
            ;
        return res.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<List<GenTypeFileObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The caller's arguments are passed to GetAllData in a different order (spName,
        // foreignValue, cmmKeyword) from this method's parameters.
        return _mapper.Map<List<GenTypeFileObject>>(await GetAllData<GenTypeFile>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewGenTypeFileObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenTypeFileObject>>(await GetAllData<ViewGenTypeFile>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewGenTypeFileBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGenTypeFileBaseObject>>(await GetAllData<ViewGenTypeFileBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<GenTypeFileObject> Insert(GenTypeFileObject input)
    {
        // A single insert reuses the bulk path with a one-item list, and an empty result is turned
        // into BadRequest.
        var typeFiles = await BulkInsert(new List<GenTypeFileObject>() { input });
        return typeFiles.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenTypeFileObject>> BulkInsert(List<GenTypeFileObject> input)
    {
        // The explicit type argument selects the inherited generic BulkInsert rather than this
        // overload.
        return _mapper.Map<List<GenTypeFileObject>>(await BulkInsert<GenTypeFileObject>(input));
    }

    public async Task Update(GenTypeFileObject input)
    {
        // The lookup result is discarded; the call exists only to throw NotFound when the id is
        // inactive or outside the tenant.
        var _ = await GetById(input.Id);

        await BulkUpdate(new List<GenTypeFileObject>() { input });
    }

    public async Task BulkUpdate(List<GenTypeFileObject> input)
    {
        // As in BulkInsert, the type argument routes this to the inherited generic method. Unlike
        // Update, there is no existence check first.
        await BulkUpdate<GenTypeFileObject>(input);
    }

    /// <summary>
    /// The record is looked up by id within the current tenant, whether active or not; any other id
    /// throws NotFound before Active runs.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var typeFile = (await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        await Active(typeFile.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Inactive records are included here, so a record can be reactivated by its code. If codes
        // repeat, the first match is chosen.
        var typeFile = (await GetFilteredAsync(x =>
            x.TypeFileCode == code &&
            x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        // The code is resolved to the record's id because Active works by id.
        await Active(typeFile.Id, active);
    }
}
