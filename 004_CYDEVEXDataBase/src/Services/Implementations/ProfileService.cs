/*
 * Looks up, lists, inserts, updates and toggles profile records for the Eid held in the shared
 * Global instance, and hands back mapped object types rather than entities. Single lookups and the
 * SetActive methods go through filtered base-class helpers and turn an empty result into an
 * ApiException with NotFound. The id-set lookups build their own queries on the context and return
 * whatever rows match. Writes go through bulk helpers, with Insert and Update wrapping one item in
 * a list, and Update reads the row by Id first so a bad Id fails before any write.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Profile data access bound to the Eid in Global; each single and list lookup returns only active
/// rows of that Eid, except the SetActive lookups, which also find inactive ones.
/// </summary>
public class ProfileService : BaseRepository<SegProfile, ViewSegProfile,ViewSegProfileBase, CYDEVEXContext>
{
    private readonly ILogger<ProfileService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor call runs before this body, so a null context or global reaches the
    /// base class before these checks throw ArgumentNullException naming the missing parameter.
    /// </summary>
    public ProfileService(ILogger<ProfileService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context,global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<SegProfileObject> GetById(int id)
    {
        // A row with the right Id but another Eid, or with Active false, is treated like no row at
        // all and raises NotFound.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.NotFound);

        return result;
    }
    public async Task<ViewSegProfileObject> GetFullById(int id)
    {
        // Same rule as GetById, read through the view helper so the caller gets the view shape.
        var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }

    public async Task<ViewSegProfileBaseObject> GetBaseById(int id)
    {
        var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }

    public Task<List<SegProfileObject>> GetSetByIds(List<int> ids)
    {
        // The join yields one result per matching pair, so an id repeated in the list, e.g. [5,
        // 5], returns profile 5 twice. Unknown, inactive or other-Eid ids are dropped without
        // error, and an empty list gives an empty result.
        var result = _context.Set<SegProfile>()
            .Join(ids, profile => profile.Id, idsObject => idsObject, (profile, idsObject) => new { profile, idsObject })
            .Where(h => h.profile.Eid == _global.Eid && h.profile.Active)
            .Select(h => h.profile);

        // Mapping the query enumerates it here, synchronously, so the returned task is already
        // complete and a query failure is thrown from this call itself rather than from awaiting
        // the task.
        return Task.FromResult(_mapper.Map<List<SegProfileObject>>(result));
    }

    public Task<List<ViewSegProfileObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join, filter and synchronous mapping as GetSetByIds, over the full view set.
        var result = _context.Set<ViewSegProfile>()
            .Join(ids, profile => profile.Id, idsObject => idsObject, (profile, idsObject) => new { profile, idsObject })
            .Where(h => h.profile.Eid == _global.Eid && h.profile.Active)
            .Select(h => h.profile);

        return Task.FromResult(_mapper.Map<List<ViewSegProfileObject>>(result));
    }

    public Task<List<ViewSegProfileBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same pattern again, over the base view set.
        var result = _context.Set<ViewSegProfileBase>()
            .Join(ids, profile => profile.Id, idsObject => idsObject, (profile, idsObject) => new { profile, idsObject })
            .Where(h => h.profile.Eid == _global.Eid && h.profile.Active)
            .Select(h => h.profile);

        return Task.FromResult(_mapper.Map<List<ViewSegProfileBaseObject>>(result));
    }

    public async Task<SegProfileObject> GetByCode(string code)
    {
        // If several active rows of this Eid share the code, FirstOrDefault keeps only the first
        // one the helper returns.
        var result = (await GetFilteredAsync(x => x.ProfileCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }

    public async Task<ViewSegProfileObject> GetFullByCode(string code)
    {
        var result = (await GetViewFilteredAsync(x => x.ProfileCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }

    public async Task<ViewSegProfileBaseObject> GetBaseByCode(string code)
    {
        var result = (await GetViewBaseFilteredAsync(x => x.ProfileCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.NotFound);
        return result;
    }

    public async Task<List<SegProfileObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, which
        // differs from this method's parameter order.
        var result = _mapper.Map<List<SegProfileObject>>(await GetAllData<SegProfile>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<List<ViewSegProfileObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewSegProfileObject>>(await GetAllData<ViewSegProfile>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<List<ViewSegProfileBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewSegProfileBaseObject>>(await GetAllData<ViewSegProfileBase>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<SegProfileObject> Insert(SegProfileObject input)
    {
        // The single item goes through the bulk path. If that gives back no item, the call fails
        // with BadRequest instead of returning null.
        var result = (await BulkInsert(new List<SegProfileObject>() { input })).FirstOrDefault();
        if (result == null) throw new ApiException(StatusCodeEnum.BadRequest);

        return result;
    }

    public async Task<List<SegProfileObject>> BulkInsert(List<SegProfileObject> input)
    {
        // The explicit type argument binds this call to the generic BulkInsert, not to this
        // non-generic overload, so it does not recurse.
        var result = _mapper.Map<List<SegProfileObject>>(await BulkInsert<SegProfileObject>(input));
        
        return result;
    }

    public async Task Update(SegProfileObject input)
    {
        // The read acts only as a guard: GetById throws NotFound for a missing, inactive or
        // other-Eid row, so the write below never runs for such an input.
        var profile = await GetById(input.Id);
        await BulkUpdate(new() { input });
    }

    public async Task BulkUpdate(List<SegProfileObject> input)
    {
        // As in BulkInsert, the type argument selects the generic helper rather than this method.
        await BulkUpdate<SegProfileObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Because the lookup also finds inactive profiles, an inactive profile is switched here
        // instead of throwing NotFound.
        var profile = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Active gets the Id of the row found above, so the switch applies only to a profile that
        // passed the Eid check.
        await Active(profile.Id, active);
    }
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an Id first, and the same Eid-only lookup rule applies as in
        // SetActiveById.
        var profile = (await GetFilteredAsync(x => x.ProfileCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Only the resolved Id is passed on, so Active never sees the code itself.
        await Active(profile.Id, active);
    }
}
