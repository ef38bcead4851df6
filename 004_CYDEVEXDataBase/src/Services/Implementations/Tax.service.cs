/*
 * Serves the current company's tax records in three shapes, the table entity, a full view and a
 * base view, each mapped to its own object type with AutoMapper. Single lookups by id or code call
 * the inherited filtered helpers, and turn an empty match into a NotFound ApiException. Set
 * lookups join the caller's id list straight against the context's sets. Writes go through the
 * inherited bulk insert and update, and the single-item versions wrap their input in a one-element
 * list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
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
/// Tax data service scoped to the current company (_global.Eid); every Get lookup here also
/// requires Active, so inactive rows read as not found. SetActiveById/SetActiveByCode also find
/// inactive rows.
/// </summary>
public class TaxService(ILogger<TaxService> logger,  CYDEVEXContext context, Global global, IMapper mapper) : BaseRepository<GenTax, ViewGenTax, ViewGenTaxBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is null-checked here, so a missing service fails when the object is built
    /// rather than on first use.
    /// </summary>
    private readonly ILogger<TaxService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context  ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global  ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper  ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<GenTaxObject> GetById(int id)
    {
        // FirstOrDefault takes the first match if several rows pass the filter, and null becomes
        // NotFound, so an inactive tax or one from another company reads as missing.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTaxObject> GetFullById(int id)
    {
        var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTaxBaseObject> GetBaseById(int id)
    {
        var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<GenTaxObject>> GetSetByIds(List<int> ids)
    {
        // The join against the in-memory id list yields one row per matching pair, so an id listed
        // twice returns its tax twice. Ids with no active match in this company are simply left
        // out, with no NotFound, and an empty list gives an empty result.
        var data = _context.Set<GenTax>()
            .Join(ids, tax => tax.Id, idsObject => idsObject, (tax, idsObject) => new
            {
                tax,
                idsObject
            })
            .Where(x => x.tax.Eid == _global.Eid && x.tax.Active)
            .Select(x => x.tax);

        // Nothing is awaited: the query runs while Map enumerates it, before Task.FromResult wraps
        // the already-built list.
        return Task.FromResult(_mapper.Map<List<GenTaxObject>>(data));
    }

    public Task<List<ViewGenTaxObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join, filter and mapping as GetSetByIds, over the full view set.
        var data = _context.Set<ViewGenTax>()
            .Join(ids, tax => tax.Id, idsObject => idsObject, (tax, idsObject) => new
            {
                tax,
                idsObject
            })
            .Where(x => x.tax.Eid == _global.Eid && x.tax.Active)
            .Select(x => x.tax);

        return Task.FromResult(_mapper.Map<List<ViewGenTaxObject>>(data));
    }

    public Task<List<ViewGenTaxBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same pattern over the base view set.
        var data = _context.Set<ViewGenTaxBase>()
            .Join(ids, tax => tax.Id, idsObject => idsObject, (tax, idsObject) => new
            {
                tax,
                idsObject
            })
            .Where(x => x.tax.Eid == _global.Eid && x.tax.Active)
            .Select(x => x.tax);

        return Task.FromResult(_mapper.Map<List<ViewGenTaxBaseObject>>(data));
    }

    public async Task<GenTaxObject> GetByCode(string code)
    {
        // The code is matched with ==, so the first active row of this company with exactly this
        // code is returned.
        var result = (await GetFilteredAsync(x => x.TaxCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTaxObject> GetFullByCode(string code)
    {
        var result = (await GetViewFilteredAsync(x => x.TaxCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenTaxBaseObject> GetBaseByCode(string code)
    {
        var result = (await GetViewBaseFilteredAsync(x => x.TaxCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return result ?? throw new ApiException(StatusCodeEnum.NotFound);
    }


    public async Task<List<GenTaxObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, not in
        // this method's parameter order.
        var data = await GetAllData<GenTax>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GenTaxObject>>(data);
    }

    public async Task<List<ViewGenTaxObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewGenTax>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenTaxObject>>(data);
    }

    public async Task<List<ViewGenTaxBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var data = await GetAllData<ViewGenTaxBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenTaxBaseObject>>(data);
    }

    public async Task<GenTaxObject> Insert(GenTaxObject input)
    {
        // If the bulk insert returns no rows, the null from FirstOrDefault is reported as
        // BadRequest.
        var data = await BulkInsert([input]);
        return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenTaxObject>> BulkInsert(List<GenTaxObject> input)
    {
        // The explicit type argument calls the inherited generic BulkInsert, not this method
        // again, and its result is mapped back to GenTaxObject.
        var data = await BulkInsert<GenTaxObject>(input);
        return _mapper.Map<List<GenTaxObject>>(data);
    }

    public async Task Update(GenTaxObject input)
    {
        // The result is discarded; the call only throws NotFound when the id is not an active tax
        // of the current company, so Update cannot change an inactive tax. BulkUpdate makes no
        // such check.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<GenTaxObject> input)
    {
        // The explicit type argument selects the inherited generic overload, so this does not
        // recurse.
        await BulkUpdate<GenTaxObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Looked up first so a missing or other-company tax gives 404; an inactive tax of the
        // current company is found here and so can be switched back on by id.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id passed on is the one read back from the database, not the caller's raw value.
        await Active(data.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Resolves the code to an id for Active; the same company-only lookup applies, so an
        // inactive tax can be reactivated by code too.
        var data = (await GetFilteredAsync(x => x.TaxCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(data.Id, active);
    }
}
