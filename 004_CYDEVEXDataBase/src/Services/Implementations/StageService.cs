/*
 * Reads and writes stage records for the tenant held in Global, delegating storage to the generic
 * BaseRepository. Every read here filters on the current Eid and, except the SetActive lookups, on
 * Active, so stages of other tenants or inactive ones behave as missing. Each read comes in three
 * shapes: the stage entity, a full view and a base view, each mapped to its own object type.
 * Single-record reads throw a NotFound ApiException when nothing matches, and Update runs such a
 * read before writing.
 */
#region usings

using Microsoft.EntityFrameworkCore;
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;

#endregion
namespace CYDEVEX.DataBase.Services.Implementations;

public class StageService : BaseRepository<ProStage, ViewProStage, ViewProStageBase, CYDEVEXContext>
{
    private readonly ILogger<StageService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that scopes every query in this class to one tenant.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Each dependency is rejected when null; the context and global are also handed to the base
    /// repository, which runs the generic queries and writes.
    /// </summary>
    public StageService(
        ILogger<StageService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<ProStageObject> GetById(int id)
    {
        // All three conditions must hold, so an existing stage that is inactive or belongs to
        // another Eid is treated the same as an unknown id.
        var entities = await GetFilteredAsync(
            x => x.Id == id &&
                 x.Eid == _global.Eid &&
                 x.Active);

        // For example, asking for id 7 when stage 7 exists but has Active false yields no rows and
        // raises NotFound rather than returning null.
        return entities.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same rule as GetById, but it reads the full view shape through GetViewFilteredAsync.
    /// </summary>
    public async Task<ViewProStageObject> GetFullById(int id)
    {
        var entities = await GetViewFilteredAsync(
            x => x.Id == id &&
                 x.Eid == _global.Eid &&
                 x.Active);

        return entities.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same rule again, reading the base view shape through GetViewBaseFilteredAsync.
    /// </summary>
    public async Task<ViewProStageBaseObject> GetBaseById(int id)
    {
        var entities = await GetViewBaseFilteredAsync(
            x => x.Id == id &&
                 x.Eid == _global.Eid &&
                 x.Active);

        return entities.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }


    public Task<List<ProStageObject>> GetSetByIds(List<Int32> ids)
    {
        // The join keeps one row per matching id, so an id listed twice returns its stage twice,
        // while ids with no active stage in this tenant are dropped without error.
        var entities = _context
            .Set<ProStage>()
            .Join(
                ids,
                stage => stage.Id,
                idsObject => idsObject,
                (stage, idsObject) => new { stage, idsObject })
            .Where(h => h.stage.Eid == _global.Eid && h.stage.Active)
            .Select(h => h.stage);

        // The query runs synchronously when the mapper enumerates it, so the returned task is
        // already complete.
        return Task.FromResult(_mapper.Map<List<ProStageObject>>(entities));
    }

    public Task<List<ViewProStageObject>> GetFullSetByIds(List<Int32> ids)
    {
        var entities = _context
            .Set<ViewProStage>()
            .Join(
                ids,
                stage => stage.Id,
                idsObject => idsObject,
                (stage, idsObject) => new { stage, idsObject })
            .Where(h => h.stage.Eid == _global.Eid && h.stage.Active)
            .Select(h => h.stage);

        return Task.FromResult(_mapper.Map<List<ViewProStageObject>>(entities));
    }

    public Task<List<ViewProStageBaseObject>> GetBaseSetByIds(List<Int32> ids)
    {
        var entities = _context
            .Set<ViewProStageBase>()
            .Join(
                ids,
                stage => stage.Id,
                idsObject => idsObject,
                (stage, idsObject) => new { stage, idsObject })
            .Where(h => h.stage.Eid == _global.Eid && h.stage.Active)
            .Select(h => h.stage);

        return Task.FromResult(_mapper.Map<List<ViewProStageBaseObject>>(entities));
    }


    public async Task<ProStageObject> GetByCode(String code)
    {
        // If several active stages in the tenant share a code, whichever the query returns first
        // is used.
        var entities = await GetFilteredAsync(
            x => x.StageCode == code &&
                 x.Eid == _global.Eid &&
                 x.Active);

        return entities.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProStageObject> GetFullByCode(String code)
    {
        var entities = await GetViewFilteredAsync(
            x => x.StageCode == code &&
                 x.Eid == _global.Eid &&
                 x.Active);

        return entities.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewProStageBaseObject> GetBaseByCode(String code)
    {
        var entities = await GetViewBaseFilteredAsync(
            x => x.StageCode == code &&
                 x.Eid == _global.Eid &&
                 x.Active);

        return entities.FirstOrDefault() ??
               throw new ApiException(StatusCodeEnum.NotFound);
    }


    /// <summary>
    /// The keyword, optional stored procedure name and foreign value are passed to GetAllData in
    /// the order spName, foreignValue, keyword; the rows come back unfiltered by this class and are
    /// only mapped.
    /// </summary>
    public async Task<List<ProStageObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var entities = await GetAllData<ProStage>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ProStageObject>>(entities);
    }

    public async Task<List<ViewProStageObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var entities = await GetAllData<ViewProStage>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewProStageObject>>(entities);
    }

    public async Task<List<ViewProStageBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var entities = await GetAllData<ViewProStageBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewProStageBaseObject>>(entities);
    }

    public async Task<ProStageObject> Insert(ProStageObject input)
    {
        // The single record goes through the bulk path; an empty result from it is reported as
        // BadRequest.
        return (await BulkInsert(
            new List<ProStageObject>
            {
                input
            }
        )).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<ProStageObject>> BulkInsert(List<ProStageObject> input)
    {
        // The base insert's result is mapped again into ProStageObject before being returned.
        return _mapper.Map<List<ProStageObject>>(await BulkInsert<ProStageObject>(input));
    }

    public async Task Update(ProStageObject input)
    {
        // The read is kept for its side effect: it throws NotFound unless the stage is active in
        // this tenant, so no write happens otherwise.
        await GetById(input.Id);

        await BulkUpdate(
            new List<ProStageObject>
            {
                input
            }
        );
    }

    /// <summary>
    /// Unlike Update, this performs no existence or tenant check before passing the list to the
    /// base update.
    /// </summary>
    public async Task BulkUpdate(List<ProStageObject> input)
    {
        await BulkUpdate<ProStageObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches stages in the current tenant, active or not. A stage that is already
        // inactive can therefore be switched back on here; any other id raises 404.
        var current = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(current.Id, active);
    }

    public async Task SetActiveByCode(String code, bool active)
    {
        // The code is resolved to an id under the same rules as SetActiveById, so the same 404
        // cases apply before the active flag is changed.
        var current = (await GetFilteredAsync(x => x.StageCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // Active takes the id found by the lookup, not the code, since the base toggles records by
        // id.
        await Active(current.Id, active);
    }
}
