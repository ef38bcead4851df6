/*
 * Serves the records of one tax-level table in three shapes: the table entity, a full view and a
 * base view, each mapped to its own object type with AutoMapper. Single-record reads run a filter
 * through the base repository, take the first hit and throw NotFound if there is none. Id-set
 * reads join the given ids to a set in the context instead. Every read keeps only rows whose Eid
 * equals the one held by _global and, except in the SetActive methods, only active rows. Writes
 * are passed on to the base repository's bulk and Active methods.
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

namespace CYDEVEX.DataBase.Services.Implementations;

public class LevelTaxService(
    ILogger<LevelTaxService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper
) : BaseRepository<TaxLevelTax, ViewTaxLevelTax, ViewTaxLevelTaxBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each constructor argument fails fast with ArgumentNullException, but context and global are
    /// also handed to the base constructor before these checks run.
    /// </summary>
    private readonly ILogger<LevelTaxService> _logger =
        logger ?? throw new ArgumentNullException(nameof(logger));

    private readonly CYDEVEXContext _context =
        context ?? throw new ArgumentNullException(nameof(context));

    private readonly Global _global =
        global ?? throw new ArgumentNullException(nameof(global));

    private readonly IMapper _mapper =
        mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<TaxLevelTaxObject> GetById(int id)
    {
        // A missing id, an inactive row and a row with a different Eid all end in the same
        // NotFound, so callers cannot tell these cases apart.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewTaxLevelTaxObject> GetFullById(int id)
    {
        var data = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewTaxLevelTaxBaseObject> GetBaseById(int id)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public Task<List<TaxLevelTaxObject>> GetSetByIds(List<int> ids)
    {
        // Unlike GetById, ids that match nothing, or match an inactive or other-Eid row, are left
        // out without an error, and an empty list returns an empty list. Join pairs each row with
        // each equal id, so an id listed twice, as in [4, 4], yields row 4 twice.
        var levelTax = _mapper.Map<List<TaxLevelTaxObject>>(
            _context.Set<TaxLevelTax>()
                .Join(
                    ids,
                    levelTax => levelTax.Id,
                    idsObject => idsObject,
                    (levelTax, idsObject) => new
                    {
                        levelTax,
                        idsObject
                    })
                .Where(x => x.levelTax.Eid == _global.Eid && x.levelTax.Active)
                .Select(x => x.levelTax)
        );
        // The query has already run while the mapper built the list, so the task is complete when
        // it is returned.
        return Task.FromResult(levelTax);
    }

    public Task<List<ViewTaxLevelTaxObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, but read from the full view set.
        var levelTax = _mapper.Map<List<ViewTaxLevelTaxObject>>(
            _context.Set<ViewTaxLevelTax>()
                .Join(
                    ids,
                    levelTax => levelTax.Id,
                    idsObject => idsObject,
                    (levelTax, idsObject) => new
                    {
                        levelTax,
                        idsObject
                    })
                .Where(x => x.levelTax.Eid == _global.Eid && x.levelTax.Active)
                .Select(x => x.levelTax)
        );
        return Task.FromResult(levelTax);
    }

    public Task<List<ViewTaxLevelTaxBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, but read from the base view set.
        var levelTax = _mapper.Map<List<ViewTaxLevelTaxBaseObject>>(
            _context.Set<ViewTaxLevelTaxBase>()
                .Join(
                    ids,
                    levelTax => levelTax.Id,
                    idsObject => idsObject,
                    (levelTax, idsObject) => new
                    {
                        levelTax,
                        idsObject
                    })
                .Where(x => x.levelTax.Eid == _global.Eid && x.levelTax.Active)
                .Select(x => x.levelTax)
        );
        return Task.FromResult(levelTax);
    }

    public async Task<TaxLevelTaxObject> GetByCode(string code)
    {
        // If several active rows of this Eid share the code, FirstOrDefault keeps only one of
        // them.
        var data = (await GetFilteredAsync(x => x.LevelTaxCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewTaxLevelTaxObject> GetFullByCode(string code)
    {
        var data = (await GetViewFilteredAsync(x => x.LevelTaxCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<ViewTaxLevelTaxBaseObject> GetBaseByCode(string code)
    {
        var data = (await GetViewBaseFilteredAsync(x => x.LevelTaxCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return data;
    }

    public async Task<List<TaxLevelTaxObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The optional spName and foreignValue are passed before cmmKeyword, which is a different
        // order from this method's own parameters.
        return _mapper.Map<List<TaxLevelTaxObject>>(await GetAllData<TaxLevelTax>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewTaxLevelTaxObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewTaxLevelTaxObject>>(await GetAllData<ViewTaxLevelTax>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewTaxLevelTaxBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewTaxLevelTaxBaseObject>>(await GetAllData<ViewTaxLevelTaxBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<TaxLevelTaxObject> Insert(TaxLevelTaxObject input)
    {
        // The single record goes through the bulk path as a one-item list, and an empty result is
        // turned into BadRequest.
        List<TaxLevelTaxObject> levelTax = await BulkInsert([input]);

        return levelTax.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<TaxLevelTaxObject>> BulkInsert(List<TaxLevelTaxObject> input)
    {
        IMapper mapper = _mapper;
        // The explicit type argument sends this call to the base repository's generic BulkInsert
        // rather than back into this method.
        return mapper.Map<List<TaxLevelTaxObject>>(await BulkInsert<TaxLevelTaxObject>(input));
    }

    public async Task Update( TaxLevelTaxObject input)
    {
        // This call is only a guard: it throws NotFound for an inactive or other-Eid id, so an
        // inactive record can't be updated here until it is reactivated.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<TaxLevelTaxObject> input)
    {
        // No existence or Eid check is made here; only Update runs one before calling this method.
        await BulkUpdate<TaxLevelTaxObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds inactive records too, so an inactive record can be reached here; only
        // a missing or other-company id throws NotFound before Active runs.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // Passes the id taken from the stored row, not the argument, to Active.
        await Active(data.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: the code must match a record of the current company, active
        // or not, otherwise NotFound is thrown.
        var data = (await GetFilteredAsync(x => x.LevelTaxCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // The code is resolved to the stored row's id, because Active takes an id rather than a
        // code.
        await Active(data.Id, active);
    }
}
