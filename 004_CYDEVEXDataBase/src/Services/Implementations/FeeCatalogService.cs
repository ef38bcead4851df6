/*
 * Provides reads, inserts, updates and activation switching for fee catalog entries on top of a
 * generic repository base. Each read comes in three shapes: the table entity, a full view and a
 * base view. Lookups by id, code or id list filter on the current Eid from Global and on the
 * active flag. Single lookups use the base's filtered queries and turn an empty result into a
 * NotFound ApiException. Set lookups query the context directly and return whatever matches.
 * Writes go through the base's bulk methods, with the single-item forms wrapping one input in a
 * list.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Logging;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService"/>
public class FeeCatalogService : BaseRepository<CatFeeCatalog, ViewCatFeeCatalog, ViewCatFeeCatalogBase, CYDEVEXContext>
{
    #region Variables locales y constructor

    private readonly ILogger<FeeCatalogService> _logger;
    /// <summary>
    /// Used directly by the three set lookups, which query the context's sets instead of the base's
    /// filtered helpers; the same instance is also handed to the base.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, read inside each query filter, so every lookup and activation switch is
    /// limited to the current Eid.
    /// </summary>
    private readonly Global _global;
    /// <summary>
    /// Turns query results into the transfer objects returned by the set, GetAll and BulkInsert
    /// methods.
    /// </summary>
    private readonly IMapper _mapper;

    /// <summary>
    /// Constructor de <see cref="FeeCatalogService"/>
    /// </summary>
    public FeeCatalogService(ILogger<FeeCatalogService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        // Each dependency is checked here so a missing one fails at construction rather than on
        // first use; the base constructor has already received context and global before these
        // checks run.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    #endregion

    #region Métodos

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetById(int)"/>
    public async Task<CatFeeCatalogObject> GetById(int id)
    {
        // The tenant filter is part of every single lookup, and the active filter of all but the
        // SetActive ones. An entry of another tenant is reported as NotFound, the same as a
        // missing one.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return result
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetFullById(int)"/>
    public async Task<ViewCatFeeCatalogObject> GetFullById(int id)
    {
        // Same Eid and active filter as GetById, applied to the full view, so an entry hidden
        // there is hidden here too.
        var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return result
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetBaseById(int)"/>
    public async Task<ViewCatFeeCatalogBaseObject> GetBaseById(int id)
    {
        // Same filter again, against the base view, with the same NotFound outcome when nothing
        // matches.
        var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return result
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetSetByIds(List{int})"/>
    public Task<List<CatFeeCatalogObject>> GetSetByIds(List<int> ids)
    {
        // Inner join against the caller's list. Ids with no active entry of this Eid are dropped
        // silently rather than raising NotFound, and an empty list gives an empty result. A
        // repeated id yields its entry once per repetition; for example, [4, 4, 9] with only 4
        // present returns entry 4 twice.
        var idsObject = _context.Set<CatFeeCatalog>()
                               .Join(ids,
                            feeCatalog => feeCatalog.Id,
                            idsObject => idsObject,
                            (feeCatalog, idsObject) => new { feeCatalog, idsObject })
                            .Where(h => h.feeCatalog.Eid == _global.Eid && h.feeCatalog.Active)
                            .Select(h => h.feeCatalog);

        // The query is deferred until mapping to a list enumerates it, so the work runs
        // synchronously here and the returned Task is already complete.
        return Task.FromResult(_mapper.Map<List<CatFeeCatalogObject>>(idsObject));
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetFullSetByIds(List{int})"/>
    public Task<List<ViewCatFeeCatalogObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join, filter and duplicate behaviour as GetSetByIds, run against the full view set.
        var idsObject = _context.Set<ViewCatFeeCatalog>()
                               .Join(ids,
                            feeCatalog => feeCatalog.Id,
                            idsObject => idsObject,
                            (feeCatalog, idsObject) => new { feeCatalog, idsObject })
                            .Where(h => h.feeCatalog.Eid == _global.Eid && h.feeCatalog.Active)
                            .Select(h => h.feeCatalog);

        return Task.FromResult(_mapper.Map<List<ViewCatFeeCatalogObject>>(idsObject));
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetBaseSetByIds(List{int})"/>
    public Task<List<ViewCatFeeCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter again, against the base view set.
        var idsObject = _context.Set<ViewCatFeeCatalogBase>()
                               .Join(ids,
                            feeCatalog => feeCatalog.Id,
                            idsObject => idsObject,
                            (feeCatalog, idsObject) => new { feeCatalog, idsObject })
                            .Where(h => h.feeCatalog.Eid == _global.Eid && h.feeCatalog.Active)
                            .Select(h => h.feeCatalog);

        return Task.FromResult(_mapper.Map<List<ViewCatFeeCatalogBaseObject>>(idsObject));
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetByCode(string)"/>
    public async Task<CatFeeCatalogObject> GetByCode(string code)
    {
        // Matches the code exactly as passed. If more than one active entry of this Eid shares a
        // code, FirstOrDefault takes whichever row comes back first.
        var result = (await GetFilteredAsync(x => x.FeeCatalogCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return result
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetFullByCode(string)"/>
    public async Task<ViewCatFeeCatalogObject> GetFullByCode(string code)
    {
        var result = (await GetViewFilteredAsync(x => x.FeeCatalogCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return result
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetBaseByCode(string)"/>
    public async Task<ViewCatFeeCatalogBaseObject> GetBaseByCode(string code)
    {
        var result = (await GetViewBaseFilteredAsync(x => x.FeeCatalogCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return result
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetAll(string, string, int?)"/>
    public async Task<List<CatFeeCatalogObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // No Eid or active condition is added here; the arguments go straight to GetAllData and
        // its result is only mapped. The keyword is the last argument there, though it is the
        // first parameter in this signature.
        var result = await GetAllData<CatFeeCatalog>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<CatFeeCatalogObject>>(result);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetAllFull(string, string, int?)"/>
    public async Task<List<ViewCatFeeCatalogObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Same pass-through as GetAll, typed to the full view.
        var result = await GetAllData<ViewCatFeeCatalog>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatFeeCatalogObject>>(result);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.GetAllBase(string, string, int?)"/>
    public async Task<List<ViewCatFeeCatalogBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        // Same pass-through, typed to the base view.
        var result = await GetAllData<ViewCatFeeCatalogBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatFeeCatalogBaseObject>>(result);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.Insert(CatFeeCatalogObject)"/>
    public async Task<CatFeeCatalogObject> Insert(CatFeeCatalogObject input)
    {
        // The single input is wrapped in a one-element list and sent to the public BulkInsert
        // below. An empty result is reported as BadRequest rather than NotFound.
        var result = (await BulkInsert([input]))
            .FirstOrDefault();

        return result ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.BulkInsert(List{CatFeeCatalogObject})"/>
    public async Task<List<CatFeeCatalogObject>> BulkInsert(List<CatFeeCatalogObject> input)
    {
        // The explicit type argument selects the base's generic BulkInsert rather than this
        // overload, whose result is then mapped to the returned list.
        var result = _mapper.Map<List<CatFeeCatalogObject>>(await BulkInsert<CatFeeCatalogObject>(input));

        return result;
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.Update(CatFeeCatalogObject)"/>
    public async Task Update(CatFeeCatalogObject input)
    {
        // Comprueba el recurso
        await GetById(input.Id);

        // Reached only if GetById above found an active entry of this Eid with the input's Id;
        // otherwise NotFound is thrown and nothing is written. An inactive entry therefore cannot
        // be updated this way until SetActiveById turns it back on.
        await BulkUpdate([input]);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.BulkUpdate(List{CatFeeCatalogObject})"/>
    public async Task BulkUpdate(List<CatFeeCatalogObject> input)
    {
        // Forwards straight to the base's generic BulkUpdate. Unlike Update, no existence, Eid or
        // active check runs for the items.
        await BulkUpdate<CatFeeCatalogObject>(input);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.SetActiveById(int, bool)"/>
    public async Task SetActiveById(int id, bool active)
    {
        // Comprueba el recurso
        var element = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // Any entry of the current tenant, active or not, passes the lookup, so calling this on an
        // inactive entry reactivates it rather than throwing NotFound. The same holds for
        // SetActiveByCode.
        await Active(element.Id, active);
    }

    /// <inheritdoc cref="CYDEVEX.DataBase.Services.Interfaces.IFeeCatalogService.SetActiveByCode(string, bool)"/>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Comprueba el recurso
        var element = (await GetFilteredAsync(x => x.FeeCatalogCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // The entry is switched by the id resolved from the code, so the lookup and the write must
        // agree on tenant. An unknown code, or one of another tenant, throws NotFound before any
        // write; an inactive one is found and can be switched back on.
        await Active(element.Id, active);
    }
    #endregion
}
