#region Using Directives
using AutoMapper;

using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

#endregion

namespace CYDEVEX.DataBase.Services.Implementations;

/// <inheritdoc cref="DocDocumentProjectQualityObject" />
public class DocumentProjectQualityService : BaseRepository<DocDocumentProjectQuality, ViewDocDocumentProjectQuality, ViewDocDocumentProjectQualityBase, CYDEVEXContext>
{
    #region Attributs

    /// <summary>
    /// Fields are kept alongside the base class so queries here can use the context, the current
    /// tenant and the mapper directly.
    /// </summary>
    private readonly ILogger<DocumentProjectQualityService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    #endregion

    #region Constructeurs

    /// <summary>
    /// Constructeur de la classe (Backend)
    /// </summary>
    public DocumentProjectQualityService(ILogger<DocumentProjectQualityService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Each dependency is checked at construction so a missing registration fails immediately
        // instead of on the first query.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        // _global.Eid is the tenant filter used by every lookup below; without it records of other
        // tenants would match.
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion
    

    #region Méthodes métiers

    /// <summary>
    /// Récupérer un document project | quality
    /// </summary>
    /// <returns>Un document project | quality</returns>
    public async Task<DocDocumentProjectQualityObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    
    /// <summary>
    /// Récupérer un document project | quality
    /// </summary>
    /// <returns>Un document project | quality</returns>
    public async Task<ViewDocDocumentProjectQualityObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

    /// <summary>
    /// Récupérer un document project | quality
    /// </summary>
    /// <returns>Un document project | quality</returns>
    public async Task<ViewDocDocumentProjectQualityBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

    /// <summary>
    /// Récupérer un set de document project | quality
    /// </summary>
    /// <returns>Un document project | quality</returns>
    public Task<List<DocDocumentProjectQualityObject>> GetSetByIds(List<int> ids)
        => Task.FromResult(_mapper.Map<List<DocDocumentProjectQualityObject>>(
            from documentProjectQuality in _context.Set<DocDocumentProjectQuality>()                
                join idsObject in ids on documentProjectQuality.Id equals idsObject
                where documentProjectQuality.Eid == _global.Eid
                      && documentProjectQuality.Active
                select documentProjectQuality
        ));

    /// <summary>
    /// Récupérer un set de document project | quality
    /// </summary>
    /// <returns>Un document project | quality</returns>
    public Task<List<ViewDocDocumentProjectQualityObject>> GetFullSetByIds(List<int> ids)
        => Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectQualityObject>>(
            from documentProjectQuality in _context.Set<ViewDocDocumentProjectQuality>()                
                join idsObject in ids on documentProjectQuality.Id equals idsObject
                where documentProjectQuality.Eid == _global.Eid
                      && documentProjectQuality.Active
                select documentProjectQuality
        ));

    /// <summary>
    /// Récupérer un set de document project | quality
    /// </summary>
    /// <returns>Un document project | quality</returns>
    public Task<List<ViewDocDocumentProjectQualityBaseObject>> GetBaseSetByIds(List<int> ids)
        => Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectQualityBaseObject>>(
            from documentProjectQuality in _context.Set<ViewDocDocumentProjectQualityBase>()                
                join idsObject in ids on documentProjectQuality.Id equals idsObject
                where documentProjectQuality.Eid == _global.Eid
                      && documentProjectQuality.Active
                select documentProjectQuality
        ));

    /// <summary>
    /// Récupérer une liste de document project | quality
    /// </summary>
    /// <returns>Une liste de document project | quality</returns>
    public async Task<List<DocDocumentProjectQualityObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null) =>
        _mapper.Map<List<DocDocumentProjectQualityObject>>(await GetAllData<DocDocumentProjectQuality>(spName, foreignValue, cmmKeyword));
    
    /// <summary>
    /// Récupérer une liste de document project | quality
    /// </summary>
    /// <returns>Une liste de document project | quality</returns>
    public async Task<List<ViewDocDocumentProjectQualityObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewDocDocumentProjectQualityObject>>(await GetAllData<ViewDocDocumentProjectQuality>(spName, foreignValue, cmmKeyword));
    
    /// <summary>
    /// Récupérer une liste de document project | quality
    /// </summary>
    /// <returns>Une liste de document project | quality</returns>
    public async Task<List<ViewDocDocumentProjectQualityBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewDocDocumentProjectQualityBaseObject>>(await GetAllData<ViewDocDocumentProjectQualityBase>(spName, foreignValue, cmmKeyword));
    #endregion

    #region Méthodes CUD

    /// <summary>
    /// Insert un document project | quality
    /// </summary>
    /// <returns>L'input modifié</returns>
    public async Task<DocDocumentProjectQualityObject> Insert(DocDocumentProjectQualityObject input)
    {
        // The single insert reuses the bulk path with a one-element list; an empty result is
        // reported as 400 rather than returning null to the caller.
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Insert un set de document project | quality
    /// </summary>
    /// <returns>L'input modifié</returns>
    public async Task<List<DocDocumentProjectQualityObject>> BulkInsert(List<DocDocumentProjectQualityObject> input)
    {
        // The bulk insert result is mapped back to transfer objects, so callers get the values as
        // returned by the insert, which may differ from what they sent.
        var output = _mapper.Map<List<DocDocumentProjectQualityObject>>(await BulkInsert<DocDocumentProjectQualityObject>(input));
        return output;
    }

    /// <summary>
    /// Update un document project | quality
    /// </summary>
    public async Task Update(DocDocumentProjectQualityObject input)
    {
        // Existence check only: the result is discarded, but the call throws 404 when the id is
        // unknown, inactive or outside the current tenant, so BulkUpdate never touches such a row.
        // The check and the update are separate steps with no lock between them.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Update un set de document project | quality
    /// </summary>
    public async Task BulkUpdate(List<DocDocumentProjectQualityObject> input)
    {
        // No tenant or existence check is made here; callers that need one must go through Update,
        // which checks a single id first.
        await BulkUpdate<DocDocumentProjectQualityObject>(input);
    }

    /// <summary>
    /// Activates or deactivates one document of the current tenant, looked up among active and
    /// inactive records.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var element = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The lookup runs first so an id that is missing or belongs to another tenant fails with
        // 404 instead of being toggled. Because it does not filter on Active, an element that is
        // already inactive is found here, so this path can reactivate it.
        await Active(element.Id, active);
    }
    #endregion
}
