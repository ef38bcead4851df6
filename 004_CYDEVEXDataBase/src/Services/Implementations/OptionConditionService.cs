/*
 * Reads and writes option-condition records for the company held in the shared Global object,
 * built on a generic base repository typed with one table entity and two view entities. The id and
 * code lookups filter on the current company id and the active flag. Each lookup comes in three
 * shapes: the table row, the full view and the base view, each mapped by AutoMapper into its own
 * transfer object. Single inserts and updates go through the bulk methods. Update and the two
 * SetActive methods first look the record up, so an unknown id or one from another company raises
 * NotFound.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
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

public class OptionConditionService(
    ILogger<OptionConditionService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : BaseRepository<DocOptionCondition,
        ViewDocOptionCondition,
        ViewDocOptionConditionBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is checked for null when the service is built, so a missing registration
    /// fails at construction with ArgumentNullException rather than on first use.
    /// </summary>
    private readonly ILogger<OptionConditionService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));

    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));

    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));

    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<DocOptionConditionObject> GetById(int id)
    {
        // Inactive records count as missing, so a deactivated id raises NotFound here just as an
        // unknown one does.
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocOptionConditionObject> GetFullById(int id)
    {
        // Uses the same company and active filter as GetById but reads the full view, so an
        // inactive row is reported as NotFound here too.
        var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocOptionConditionBaseObject> GetBaseById(int id)
    {
        // Uses the same filter as GetById but reads the base view, so both views of one id give
        // the same found or not-found outcome.
        var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<DocOptionConditionObject>> GetSetByIds(List<int> ids)
    {
        // Unlike the single lookups, ids with no active match in the current company are dropped
        // without raising NotFound, so the result can be shorter than the input list.
        var query = from optionCondition in _context.Set<DocOptionCondition>()
            join idsObject in ids on optionCondition.Id equals idsObject
            where optionCondition.Eid == _global.Eid && optionCondition.Active
            select optionCondition;
        // The query runs synchronously while AutoMapper enumerates it into the list, so the
        // returned task is already completed when the method returns.
        return Task.FromResult(_mapper.Map<List<DocOptionConditionObject>>(query));
    }

    public Task<List<ViewDocOptionConditionObject>> GetFullSetByIds(List<int> ids)
    {
        var query = from optionCondition in _context.Set<ViewDocOptionCondition>()
            join idsObject in ids on optionCondition.Id equals idsObject
            where optionCondition.Eid == _global.Eid && optionCondition.Active
            select optionCondition;
        // Runs synchronously like GetSetByIds, but against the full view.
        return Task.FromResult(_mapper.Map<List<ViewDocOptionConditionObject>>(query));
    }

    public Task<List<ViewDocOptionConditionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = from optionCondition in _context.Set<ViewDocOptionConditionBase>()
            join idsObject in ids on optionCondition.Id equals idsObject
            where optionCondition.Eid == _global.Eid && optionCondition.Active
            select optionCondition;
        return Task.FromResult(_mapper.Map<List<ViewDocOptionConditionBaseObject>>(query));
    }

    public async Task<DocOptionConditionObject> GetByCode(string code)
    {
        // If several active rows of the company share the code, only the first one returned is
        // used and the rest are ignored.
        var result = await GetFilteredAsync(x => x.OptionConditionCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocOptionConditionObject> GetFullByCode(string code)
    {
        var result = await GetViewFilteredAsync(x => x.OptionConditionCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocOptionConditionBaseObject> GetBaseByCode(string code)
    {
        var result = await GetViewBaseFilteredAsync(x => x.OptionConditionCode == code && x.Eid == _global.Eid && x.Active);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<DocOptionConditionObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // No company or active filter is applied in this method. The stored-procedure name,
        // foreign value and keyword are passed on with the keyword last, not first as in this
        // method's own parameter list.
        return _mapper.Map<List<DocOptionConditionObject>>(await GetAllData<DocOptionCondition>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocOptionConditionObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocOptionConditionObject>>(await GetAllData<ViewDocOptionCondition>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocOptionConditionBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocOptionConditionBaseObject>>(await GetAllData<ViewDocOptionConditionBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<DocOptionConditionObject> Insert(DocOptionConditionObject input)
    {
        // Single insert goes through the bulk path with a one-element list; an empty result is
        // turned into BadRequest so callers never receive null.
        var data = await BulkInsert(new List<DocOptionConditionObject> { input });
        return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocOptionConditionObject>> BulkInsert(List<DocOptionConditionObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert. Without it,
        // overload resolution would pick this same method again and recurse.
        return _mapper.Map<List<DocOptionConditionObject>>(await BulkInsert<DocOptionConditionObject>(input));
    }

    public async Task Update(DocOptionConditionObject input)
    {
        // Checks first that the record exists, is active and belongs to the current company,
        // throwing NotFound otherwise; BulkUpdate itself does no such check.
        _ = await GetById(input.Id);
        // The record fetched above is discarded, because only its existence check matters. The
        // input is wrapped in a one-element list so that the single update shares the bulk path.
        await BulkUpdate(new List<DocOptionConditionObject> { input });
    }

    public async Task BulkUpdate(List<DocOptionConditionObject> input)
    {
        // The explicit type argument picks the base generic overload. A plain BulkUpdate(input)
        // call would resolve to this method and call itself without end.
        await BulkUpdate<DocOptionConditionObject>(input);
    }

    /// <summary>
    /// The lookup includes inactive records of the current company, so an inactive id can be
    /// reactivated; an unknown id raises NotFound before Active is reached.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var data = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id read from the stored row, which the filter above guarantees is the
        // requested one.
        await Active(data.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // Resolves the code to its id under the same company rule, including inactive rows, so an
        // inactive code can be reactivated this way too.
        var result = await GetFilteredAsync(x => x.OptionConditionCode == code && x.Eid == _global.Eid);
        var data = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the resolved id, so activation by code and by id end in the same base call.
        await Active(data.Id, active);
    }
}
