/*
 * Reads and writes localization item document records for the current tenant in three shapes: the
 * table entity, a full view and a base view. Single lookups run base-class filtered queries and
 * turn a missing match into a NotFound ApiException. Set lookups join each entity or view set
 * against the caller's id list, and AutoMapper maps the result. List outputs hand an optional
 * stored procedure name, foreign value and keyword to the base GetAllData. Writes go through the
 * base bulk insert and bulk update, and the single-item Insert and Update wrap a one-element list.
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

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Tenant scoping uses _global.Eid, and soft deletion uses the Active flag. Every read below
/// filters on both, except the SetActiveById lookup, which filters on _global.Eid only.
/// </summary>
public class LocalizationItemDocumentService : BaseRepository<GenLocalizationItemDocument, ViewGenLocalizationItemDocument, ViewGenLocalizationItemDocumentBase, CYDEVEXContext>
{
    #region Attributes

    private readonly ILogger<LocalizationItemDocumentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// _global.Eid is read inside each filter lambda, so a query uses whatever Eid Global holds
    /// when that query is built and run.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    #endregion
    
    #region Constructor

    public LocalizationItemDocumentService(ILogger<LocalizationItemDocumentService> logger, CYDEVEXContext context,
        Global global, IMapper mapper) :
        base(context, global)
    {
        // The base constructor has already received context and global before these checks run.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion

    #region Specific functions

    public async Task<GenLocalizationItemDocumentObject> GetById(int id)
    {
        // A missing row, a row of another tenant and an inactive row all give the same
        // NotFound, so callers can't tell them apart.
        GenLocalizationItemDocument data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return data;
    }

    public async Task<ViewGenLocalizationItemDocumentObject> GetFullById(int id)
    {
        ViewGenLocalizationItemDocument data =
            (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return data;
    }

    public async Task<ViewGenLocalizationItemDocumentBaseObject> GetBaseById(int id)
    {
        ViewGenLocalizationItemDocumentBase data =
            (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return data;
    }

    public Task<List<GenLocalizationItemDocumentObject>> GetSetByIds(List<int> ids)
    {
        // An inner join against ids. Ids with no row, and rows of another tenant or inactive rows,
        // are dropped without error, so the list can be shorter than ids. An empty ids list gives
        // an empty result. A duplicated id returns its row once per occurrence: ids [5,5,9] with 9
        // inactive gives row 5 twice.
        var data = _context.Set<GenLocalizationItemDocument>()
            .Join(
                ids,
                localizationItemDocument => localizationItemDocument.Id,
                idsObject => idsObject,
                (localizationItemDocument, idsObject) => new { localizationItemDocument, idsObject })
            .Where(h => h.localizationItemDocument.Eid == _global.Eid && h.localizationItemDocument.Active)
            .Select(h => h.localizationItemDocument)
            ;

        // The query is deferred until AutoMapper enumerates it inside Map, which runs
        // synchronously. Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<GenLocalizationItemDocumentObject>>(data));
    }

    public Task<List<ViewGenLocalizationItemDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        // Uses the same join and filter rules as GetSetByIds, here over the full view set.
        var data = _context.Set<ViewGenLocalizationItemDocument>()
            .Join(
                ids,
                localizationItemDocument => localizationItemDocument.Id,
                idsObject => idsObject,
                (localizationItemDocument, idsObject) => new { localizationItemDocument, idsObject })
            .Where(h => h.localizationItemDocument.Eid == _global.Eid && h.localizationItemDocument.Active)
            .Select(h => h.localizationItemDocument)
            ;

        return Task.FromResult(_mapper.Map<List<ViewGenLocalizationItemDocumentObject>>(data));
    }

    public Task<List<ViewGenLocalizationItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Uses the same join and filter rules as GetSetByIds, here over the base view set.
        var data = _context.Set<ViewGenLocalizationItemDocumentBase>()
            .Join(
                ids,
                localizationItemDocument => localizationItemDocument.Id,
                idsObject => idsObject,
                (localizationItemDocument, idsObject) => new { localizationItemDocument, idsObject })
            .Where(h => h.localizationItemDocument.Eid == _global.Eid && h.localizationItemDocument.Active)
            .Select(h => h.localizationItemDocument)
            ;

        return Task.FromResult(_mapper.Map<List<ViewGenLocalizationItemDocumentBaseObject>>(data));
    }

    #region Output

    /// <summary>
    /// Applies no Eid or Active filter of its own, so any scoping comes from GetAllData. Note that
    /// cmmKeyword is passed there as the third argument.
    /// </summary>
    public async Task<List<GenLocalizationItemDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<GenLocalizationItemDocumentObject>>(
            await GetAllData<GenLocalizationItemDocument>(spName, foreignValue, cmmKeyword)
        );

        return result;
    }

    public async Task<List<ViewGenLocalizationItemDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewGenLocalizationItemDocumentObject>>(
            await GetAllData<ViewGenLocalizationItemDocument>(spName, foreignValue, cmmKeyword)
        );

        return result;
    }

    public async Task<List<ViewGenLocalizationItemDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewGenLocalizationItemDocumentBaseObject>>(
            await GetAllData<ViewGenLocalizationItemDocumentBase>(spName, foreignValue, cmmKeyword)
        );

        return result;
    }

    #endregion

    #region CRUD

    public async Task<GenLocalizationItemDocumentObject> Insert(GenLocalizationItemDocumentObject input)
    {
        // An empty result from the bulk insert becomes BadRequest, not NotFound.
        GenLocalizationItemDocumentObject output = (await BulkInsert(new List<GenLocalizationItemDocumentObject>(1) { input }))
            .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

        return output;
    }

    public async Task<List<GenLocalizationItemDocumentObject>> BulkInsert(List<GenLocalizationItemDocumentObject> input)
    {
        // The explicit type argument selects the generic base BulkInsert. Without it, the call
        // would resolve to this method and recurse.
        return _mapper.Map<List<GenLocalizationItemDocumentObject>>
        (await BulkInsert<GenLocalizationItemDocumentObject>(input));
    }

    public async Task Update(GenLocalizationItemDocumentObject input)
    {
        // Called only for its NotFound. It stops an update of a row that is outside the tenant
        // or inactive before anything is written, and its result is ignored.
        await GetById(input.Id);
        // BulkUpdate runs no tenant or Active check in this class, so only callers that go through
        // Update get the GetById guard.
        await BulkUpdate(new List<GenLocalizationItemDocumentObject>(1) { input });
    }

    public async Task BulkUpdate(List<GenLocalizationItemDocumentObject> input)
    {
        // The explicit type argument selects the base generic BulkUpdate rather than this method,
        // which would otherwise call itself.
        await BulkUpdate<GenLocalizationItemDocumentObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The row must be in the tenant before Active runs, but need not be active, so an inactive
        // row can be reactivated through this method.
        var obj = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // obj.Id equals id here, and the base Active performs the write.
        await Active(obj.Id, active);
    }
    #endregion

    #endregion
}
