/*
 * Reads and writes contract catalog records for the company whose id is held in Global, across the
 * table and two views. Single lookups filter by id, company and Active through the base repository
 * and throw NotFound when nothing matches. Set lookups join the table or view with the given id
 * list and map the matches through AutoMapper. Insert and Update pass one record to the bulk
 * methods, and Update first runs GetById so that only an existing, active record of the company is
 * changed.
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

/// <inheritdoc />
public class ContractCatalogService : BaseRepository<CntContractCatalog, ViewCntContractCatalog, ViewCntContractCatalogBase, CYDEVEXContext>
{
    private readonly ILogger<ContractCatalogService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company id that the id-based lookups and SetActiveById compare each record
    /// against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ContractCatalogService(ILogger<ContractCatalogService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<CntContractCatalogObject> GetById(int id)
    {
        // Requiring Active means an inactive record gets the same 404 as a missing one or one
        // owned by another company.
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return result;
    }

    public async Task<ViewCntContractCatalogObject> GetFullById(int id)
    {
        // Same filter as GetById, but against the full view, so the returned shape differs while
        // the 404 rule is unchanged.
        var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return result;
    }

    public async Task<ViewCntContractCatalogBaseObject> GetBaseById(int id)
    {
        // Same filter again, against the base view.
        var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var result = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return result;
    }

    public Task<List<CntContractCatalogObject>> GetSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<CntContractCatalog>();

        // The join keeps one row per matching pair, so ids [3, 3, 9] with record 9 inactive return
        // record 3 twice and nothing for 9. Unknown ids are dropped with no error, and an empty
        // list returns an empty list.
        var filteredData = dbSet.Join
        (
            ids,
            contractCatalog => contractCatalog.Id,
            idsObject => idsObject,
            (contractCatalog, idsObject) => new { contractCatalog, idsObject }
        )
        .Where(h => h.contractCatalog.Eid == _global.Eid && h.contractCatalog.Active)
        .Select(h => h.contractCatalog);

        // The query is only built above; it runs here, synchronously, when the mapper enumerates
        // it, so Task.FromResult wraps a list that is already complete.
        var result = _mapper.Map<List<CntContractCatalogObject>>(filteredData);

        return Task.FromResult(result);
    }

    public Task<List<ViewCntContractCatalogObject>> GetFullSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewCntContractCatalog>();

        // Same join and filter as GetSetByIds, over the full view.
        var filteredData = dbSet.Join
        (
            ids,
            contractCatalog => contractCatalog.Id,
            idsObject => idsObject,
            (contractCatalog, idsObject) => new { contractCatalog, idsObject }
        )
        .Where(h => h.contractCatalog.Eid == _global.Eid && h.contractCatalog.Active)
        .Select(h => h.contractCatalog);

        var result = _mapper.Map<List<ViewCntContractCatalogObject>>(filteredData);

        return Task.FromResult(result);
    }

    public Task<List<ViewCntContractCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewCntContractCatalogBase>();

        // Same join and filter as GetSetByIds, over the base view.
        var filteredData = dbSet.Join
        (
            ids,
            contractCatalog => contractCatalog.Id,
            idsObject => idsObject,
            (contractCatalog, idsObject) => new { contractCatalog, idsObject }
        )
        .Where(h => h.contractCatalog.Eid == _global.Eid && h.contractCatalog.Active)
        .Select(h => h.contractCatalog);

        var result = _mapper.Map<List<ViewCntContractCatalogBaseObject>>(filteredData);

        return Task.FromResult(result);
    }

    public async Task<List<CntContractCatalogObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments go to GetAllData in a different order from this method's parameters:
        // spName, foreignValue, then cmmKeyword.
        var data = await GetAllData<CntContractCatalog>(spName, foreignValue, cmmKeyword);
        var result = _mapper.Map<List<CntContractCatalogObject>>(data);

        return result;
    }

    public async Task<List<ViewCntContractCatalogObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewCntContractCatalog>(spName, foreignValue, cmmKeyword);
        var result = _mapper.Map<List<ViewCntContractCatalogObject>>(data);

        return result;
    }

    public async Task<List<ViewCntContractCatalogBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewCntContractCatalogBase>(spName, foreignValue, cmmKeyword);
        var result = _mapper.Map<List<ViewCntContractCatalogBaseObject>>(data);

        return result;
    }

    public async Task<CntContractCatalogObject> Insert(CntContractCatalogObject input)
    {
        // The one record is wrapped in a single-element list and sent through the bulk path. If
        // nothing comes back, the call ends with BadRequest.
        var data = await BulkInsert([input]);
        var result = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        return result;
    }

    public async Task<List<CntContractCatalogObject>> BulkInsert(List<CntContractCatalogObject> input)
    {
        // The explicit type argument calls the base generic BulkInsert rather than this method
        // itself. The returned data is then mapped back to the object type.
        var data = await BulkInsert<CntContractCatalogObject>(input);
        var result = _mapper.Map<List<CntContractCatalogObject>>(data);

        return result;
    }

    public async Task Update(CntContractCatalogObject input)
    {
        // The result is thrown away; the call only raises NotFound when the record is missing,
        // inactive or owned by another company, before any write.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CntContractCatalogObject> input)
    {
        // No existence or company check is made here; callers that need one go through Update.
        await BulkUpdate<CntContractCatalogObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Any record of the current company passes this lookup, whether active or not; a record
        // that is missing or owned by another company is rejected with 404 here.
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var contractCatalog = data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Because the lookup above does not require Active, this path can reach a deactivated
        // record, which lets it be switched back on.
        await Active(contractCatalog.Id, active);
    }
}
