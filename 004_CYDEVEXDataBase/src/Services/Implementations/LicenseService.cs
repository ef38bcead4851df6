/*
 * Reads and writes license records for the current tenant. Every single or set lookup here keeps
 * only rows whose Eid equals the Global Eid and that are active, so rows belonging to another
 * tenant or already deactivated look absent. Each read comes in three shapes: the entity, the full
 * view and the base view, with the inherited repository doing the fetching. Update and activation
 * first look the license up, so a missing row surfaces as NotFound before any write.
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
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Services.Implementations;

public class LicenseService : BaseRepository<LicLicense, ViewLicLicense, ViewLicLicenseBase, CYDEVEXContext>
{
    private readonly ILogger<LicenseService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these null checks run, so a null
    /// argument reaches the base first.
    /// </summary>
    public LicenseService(
        ILogger<LicenseService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
    ) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<LicLicenseObject> GetById(int id)
    {
        // A row that exists but is inactive or belongs to another Eid also ends in NotFound.
        return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewLicLicenseObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewLicLicenseBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids with no active row under the current Eid are silently dropped rather than raising
    /// NotFound, and an empty ids list yields an empty list. By join semantics an id listed twice
    /// returns its license twice, e.g. ids [5, 5] gives two copies of license 5.
    /// </summary>
    public Task<List<LicLicenseObject>> GetSetByIds(List<int> ids)
    {
        var license = _context.Set<LicLicense>();

        // Juntar el IQueryable con el IEnumerable en memoria
        var query = from p in license
                    join idsObject in ids on p.Id equals idsObject
                    where p.Eid == _global.Eid && p.Active
                    select p;

        // The query runs when the mapper enumerates it, synchronously on this thread, so the
        // returned Task is already complete.
        var result = _mapper.Map<List<LicLicenseObject>>(query);
        return Task.FromResult(result);
    }

    public Task<List<ViewLicLicenseObject>> GetFullSetByIds(List<int> ids)
    {
        var license = _context.Set<ViewLicLicense>();

        // Juntar el IQueryable con el IEnumerable en memoria
        var query = from p in license
                    join idsObject in ids on p.Id equals idsObject
                    where p.Eid == _global.Eid && p.Active
                    select p;

        var result = _mapper.Map<List<ViewLicLicenseObject>>(query);
        return Task.FromResult(result);
    }

    public Task<List<ViewLicLicenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var license = _context.Set<ViewLicLicenseBase>();

        // Juntar el IQueryable con el IEnumerable en memoria
        var query = from p in license
                    join idsObject in ids on p.Id equals idsObject
                    where p.Eid == _global.Eid && p.Active
                    select p;

        var result = _mapper.Map<List<ViewLicLicenseBaseObject>>(query);
        return Task.FromResult(result);
    }

    /// <summary>
    /// The code match is exact equality, with the same Eid and active filters as the id lookups.
    /// </summary>
    public async Task<LicLicenseObject> GetByCode(string code)
    {
        return (await GetFilteredAsync(x => x.LicenseCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewLicLicenseObject> GetFullByCode(string code)
    {
        return (await GetViewFilteredAsync(x => x.LicenseCode == code && x.Eid == _global.Eid && x.Active))
        .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewLicLicenseBaseObject> GetBaseByCode(string code)
    {
        return (await GetViewBaseFilteredAsync(x => x.LicenseCode == code && x.Eid == _global.Eid && x.Active))
        .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// All three arguments are passed straight through to GetAllData, which decides how spName,
    /// foreignValue and the keyword are used.
    /// </summary>
    public async Task<List<LicLicenseObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return this._mapper.Map<List<LicLicenseObject>>(
                await GetAllData<LicLicense>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewLicLicenseObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return this._mapper.Map<List<ViewLicLicenseObject>>(
                await GetAllData<ViewLicLicense>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewLicLicenseBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return this._mapper.Map<List<ViewLicLicenseBaseObject>>(
                await GetAllData<ViewLicLicenseBase>(spName, foreignValue, cmmKeyword));
    }

    /// <summary>
    /// A single insert goes through the bulk path as a one-item list.
    /// </summary>
    public async Task<LicLicenseObject> Insert(LicLicenseObject input)
    {
        var response = await BulkInsert([input]);
        // BadRequest is thrown when the bulk insert hands back no rows.
        return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<LicLicenseObject>> BulkInsert(List<LicLicenseObject> input)
    {
        var response = _mapper.Map<List<LicLicenseObject>>(
            await BulkInsert<LicLicenseObject>(input)
        );

        return response;
    }

    public async Task Update(LicLicenseObject input)
    {
        // The lookup is only a guard: it throws NotFound for a missing, inactive or foreign-tenant
        // id, so nothing is written in that case.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<LicLicenseObject> input)
    {
        await base.BulkUpdate(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // GetById matches only active rows, so calling this on an already inactive license throws
        // NotFound instead of reactivating it.
        var license = await GetById(id);
        await base.Active(license.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an id under the same active and Eid filters, and then the
        // inherited Active call is made with that id.
        var license = await GetByCode(code);
        await base.Active(license.Id, active);
    }
}
