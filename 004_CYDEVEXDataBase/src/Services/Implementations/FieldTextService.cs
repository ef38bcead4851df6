/*
 * Reads, inserts, updates and switches the active flag of labels (GuiFieldText) through the
 * generic repository base. Each read comes in three shapes, the table entity, a full view and a
 * base view, and each shape is mapped to its own object type. Single lookups by id or code take
 * the first row that matches a tenant-and-active filter and throw a NotFound ApiException when
 * there is none. Insert and Update wrap their input in a one-element list and go through the bulk
 * paths. Update first calls GetById so that a missing, inactive or foreign row fails before
 * anything is written.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Label service for the current tenant. Every lookup filters on _global.Eid and, except in
/// SetActiveById and SetActiveByCode, on Active, so a row of another tenant or an inactive row is
/// treated the same as a missing one.
/// </summary>
public class FieldTextService :
    BaseRepository<GuiFieldText, ViewGuiFieldText, ViewGuiFieldTextBase, CYDEVEXContext>
{
    private readonly ILogger<FieldTextService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// The same Global instance is handed to the base constructor. Its Eid is read each time a
    /// query is built, so a lookup uses whatever tenant the instance holds when the call runs.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor runs before this body, so a null context or global reaches the base
    /// before these null checks can throw.
    /// </summary>
    public FieldTextService(ILogger<FieldTextService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Throws 404 when nothing matches. Update relies on that throw as its existence check.
    /// </summary>
    public async Task<GuiFieldTextObject> GetById(int id)
    {
        var query = await GetFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active);
        // Ids are matched exactly, so at most the first matching row is taken; a null result
        // becomes a 404 rather than a null return.
        var item = query
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGuiFieldTextObject> GetFullById(int id)
    {
        var query = await GetViewFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);
        var item = query
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGuiFieldTextBaseObject> GetBaseById(int id)
    {
        var query = await GetViewBaseFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);
        var item = query
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<GuiFieldTextObject>> GetSetByIds(List<int> ids)
    {
        // The join emits one row per matching pair, so an id listed twice yields that label twice.
        // Ids with no active row of the tenant are dropped silently rather than raising 404, and
        // an empty list gives an empty result. The query only runs when the mapper enumerates it,
        // which happens synchronously, and Task.FromResult then wraps the finished list.
        var query =
            from fieldText in _context.Set<GuiFieldText>()
            join idsObject in ids on fieldText.Id equals idsObject
            where
                fieldText.Eid == _global.Eid &&
                fieldText.Active
            select fieldText;
        return Task.FromResult(_mapper.Map<List<GuiFieldTextObject>>(query));
    }

    public Task<List<ViewGuiFieldTextObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join as GetSetByIds, read from the full view and mapped to its object type.
        var query =
            from fieldText in _context.Set<ViewGuiFieldText>()
            join idsObject in ids on fieldText.Id equals idsObject
            where
                fieldText.Eid == _global.Eid &&
                fieldText.Active
            select fieldText;
        return Task.FromResult(_mapper.Map<List<ViewGuiFieldTextObject>>(query));
    }

    public Task<List<ViewGuiFieldTextBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join again, read from the base view.
        var query =
            from fieldText in _context.Set<ViewGuiFieldTextBase>()
            join idsObject in ids on fieldText.Id equals idsObject
            where
                fieldText.Eid == _global.Eid &&
                fieldText.Active
            select fieldText;
        return Task.FromResult(_mapper.Map<List<ViewGuiFieldTextBaseObject>>(query));
    }

    public async Task<GuiFieldTextObject> GetByCode(string code)
    {
        var query = await GetFilteredAsync(x =>
                x.FieldTextCode == code &&
                x.Eid == _global.Eid &&
                x.Active);
        // If two active labels of the tenant share a code, whichever row comes first is used, and
        // no ordering is applied here.
        var item = query
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGuiFieldTextObject> GetFullByCode(string code)
    {
        var query = await GetViewFilteredAsync(x =>
            x.FieldTextCode == code &&
            x.Eid == _global.Eid &&
            x.Active);
        var item = query
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGuiFieldTextBaseObject> GetBaseByCode(string code)
    {
        var query = await GetViewBaseFilteredAsync(x =>
            x.FieldTextCode == code &&
            x.Eid == _global.Eid &&
            x.Active);
        var item = query
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<List<GuiFieldTextObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The keyword, stored procedure name and foreign value are passed unchanged to GetAllData,
        // which decides how they filter.
        return _mapper.Map<List<GuiFieldTextObject>>(
            await GetAllData<GuiFieldText>(
                spName: spName,
                foreignValue: foreignValue,
                cmmKeyword: cmmKeyword));
    }

    public async Task<List<ViewGuiFieldTextObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGuiFieldTextObject>>(
            await GetAllData<ViewGuiFieldText>(
                spName: spName,
                foreignValue: foreignValue,
                cmmKeyword: cmmKeyword));
    }

    public async Task<List<ViewGuiFieldTextBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewGuiFieldTextBaseObject>>(
            await GetAllData<ViewGuiFieldTextBase>(
                spName: spName,
                foreignValue: foreignValue,
                cmmKeyword: cmmKeyword));
    }

    public async Task<GuiFieldTextObject> Insert(GuiFieldTextObject input)
    {
        // If the bulk path returns nothing for the single item, this reports BadRequest, not
        // NotFound.
        var item = (await BulkInsert(new List<GuiFieldTextObject> { input }))
            .FirstOrDefault();
        return item ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GuiFieldTextObject>> BulkInsert(List<GuiFieldTextObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert, not this
        // non-generic method, so the call does not recurse.
        return _mapper.Map<List<GuiFieldTextObject>>(await BulkInsert<GuiFieldTextObject>(input));
    }

    public async Task Update(GuiFieldTextObject input)
    {
        // The returned row is discarded. Calling BulkUpdate directly skips this existence and
        // tenant check.
        await GetById(input.Id);
        await BulkUpdate(new List<GuiFieldTextObject> { input });
    }

    public async Task BulkUpdate(List<GuiFieldTextObject> input)
    {
        // As with BulkInsert, the type argument selects the base method instead of calling this
        // one again.
        await BulkUpdate<GuiFieldTextObject>(input);
    }

    /// <summary>
    /// The lookup finds inactive rows of the current tenant too, so an inactive label can be
    /// reached here. Calling with active = true on one reactivates it rather than giving 404.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Active receives the id of the row that was found, so it only runs after the tenant match
        // has succeeded.
        await Active(item.Id, active);
    }

    /// <summary>
    /// Same rule as SetActiveById: the code lookup sees active and inactive labels of the current
    /// tenant.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        var item = (await GetFilteredAsync(x => x.FieldTextCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(item.Id, active);
    }
}
