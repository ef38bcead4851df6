/*
 * Reads and writes document-project records through a generic repository base. Each read comes in
 * three shapes that differ only in the view entity queried and the object type returned. Single-id
 * reads keep rows whose Id matches, whose Eid equals _global.Eid and which are Active, and turn no
 * match into an ApiException with NotFound. Set reads join the requested ids against the context
 * set under the same filters and map the result with AutoMapper. Single-item writes go through the
 * bulk methods, and Update checks that the record exists first.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Servicio de gestión para DocumentProject
/// </summary>
public class DocumentProjectService : BaseRepository<ViewDocDocumentProjectFull, ViewDocDocumentProject, ViewDocDocumentProjectBase, CYDEVEXContext>
{
    #region Variables Globales

    /// <summary>
    /// Used only by the constructor's null guard; no method here writes to it.
    /// </summary>
    private readonly ILogger<DocumentProjectService> _logger;
    /// <summary>
    /// Queried directly by the three set-by-ids methods; the other reads and all writes go through
    /// the base class.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid is compared with each row's Eid in every lookup here, so rows carrying any other Eid
    /// are never returned.
    /// </summary>
    private readonly Global _global;
    /// <summary>
    /// Maps query results to the object types returned by the set and GetAll methods, and maps the
    /// base insert result again.
    /// </summary>
    private readonly IMapper _mapper;

    #endregion

    /// <summary>
    /// Constructor por inyección de dependencia
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="context"></param>
    /// <param name="global"></param>
    /// <param name="mapper"></param>
    public DocumentProjectService(ILogger<DocumentProjectService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        // The base constructor has already received context and global before these guards run, so
        // a null there reaches the base first.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

     /// <inheritdoc cref="IDocumentProjectService.GetById"/>
    public async Task<ViewDocDocumentProjectFullObject> GetById(int id)
    {
        // Conversion de ViewDocDocumentProjectFull a ViewDocDocumentProjectFullObject
        return (await GetFilteredAsync(x =>
                x.Id == id
                && x.Eid == _global.Eid
                && x.Active
        )).FirstOrDefault()
        ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="IDocumentProjectService.GetFullById"/>
    public async Task<ViewDocDocumentProjectObject> GetFullById(int id)
    {
        // Conversion de ViewDocDocumentProject a ViewDocDocumentProjectObject
        return (await GetViewFilteredAsync(x =>
                x.Id == id
                && x.Eid == _global.Eid
                && x.Active
        )).FirstOrDefault()
        ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="IDocumentProjectService.GetBaseById"/>
    public async Task<ViewDocDocumentProjectBaseObject> GetBaseById(int id)
    {
        // Conversion de ViewDocDocumentProjectBase a ViewDocDocumentProjectBaseObject
        return (await GetViewBaseFilteredAsync(x =>
                x.Id == id
                && x.Eid == _global.Eid
                && x.Active
        )).FirstOrDefault()
        ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <inheritdoc cref="IDocumentProjectService.GetSetByIds"/>
    public Task<List<ViewDocDocumentProjectFullObject>> GetSetByIds(List<int> ids)
    {
        // Conversion de ViewDocDocumentProjectFull a ViewDocDocumentProjectFullObject
        object? list = _context.Set<ViewDocDocumentProjectFull>()
            .Join(ids,
                documentProject => documentProject.Id,
                idsObject => idsObject,
                (documentProject, idsObject) => new { documentProject, idsObject }
            )
            .Where(
                h => h.documentProject.Eid == _global.Eid
                && h.documentProject.Active
            )
            .Select(h => h.documentProject);

        // list holds an unexecuted query. It runs when the mapper enumerates it, so the work is
        // synchronous and Task.FromResult only wraps the finished list. By join semantics, an id
        // repeated in ids yields that row once per repeat, and an empty ids list gives an empty
        // result.
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectFullObject>>(list));
    }

    /// <inheritdoc cref="IDocumentProjectService.GetFullSetByIds"/>
    public Task<List<ViewDocDocumentProjectObject>> GetFullSetByIds(List<int> ids)
    {
        // Conversion de ViewDocDocumentProject a ViewDocDocumentProjectObject
        object? list = _context.Set<ViewDocDocumentProject>()
            .Join(ids,
                documentProject => documentProject.Id,
                idsObject => idsObject,
                (documentProject, idsObject) => new { documentProject, idsObject }
            )
            .Where(
                h => h.documentProject.Eid == _global.Eid
                && h.documentProject.Active
            )
            .Select(h => h.documentProject);

        // Same join and filters as GetSetByIds, but over ViewDocDocumentProject, so a repeated id
        // is likewise returned more than once.
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectObject>>(list));
    }

    /// <inheritdoc cref="IDocumentProjectService.GetBaseSetByIds"/>
    public Task<List<ViewDocDocumentProjectBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Conversion de ViewDocDocumentProjectBase a ViewDocDocumentProjectBaseObject
        object? list = _context.Set<ViewDocDocumentProjectBase>()
            .Join(ids,
                documentProject => documentProject.Id,
                idsObject => idsObject,
                (documentProject, idsObject) => new { documentProject, idsObject }
            )
            .Where(
                h => h.documentProject.Eid == _global.Eid
                && h.documentProject.Active
            )
            .Select(h => h.documentProject);

        // Same join and filters again, over the base view, mapped to the base object type.
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectBaseObject>>(list));
    }

    /// <inheritdoc cref="IDocumentProjectService.GetAll"/>
    public async Task<List<ViewDocDocumentProjectFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Conversion de ViewDocDocumentProjectFull a ViewDocDocumentProjectFullObject
        var cmmViewResult = await GetAllData<ViewDocDocumentProjectFull>(spName, foreignValue, cmmKeyword);
        // Unlike the by-id reads, the filtering here is left to GetAllData with spName,
        // foreignValue and cmmKeyword; no Eid or Active condition is added in this method.
        return _mapper.Map<List<ViewDocDocumentProjectFullObject>>(cmmViewResult);
    }

    /// <inheritdoc cref="IDocumentProjectService.GetAllFull"/>
    public async Task<List<ViewDocDocumentProjectObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Conversion de ViewDocDocumentProject a ViewDocDocumentProjectObject
        var cmmViewResult = await GetAllData<ViewDocDocumentProject>(spName, foreignValue, cmmKeyword);
        // Same path as GetAll, typed to ViewDocDocumentProject.
        return _mapper.Map<List<ViewDocDocumentProjectObject>>(cmmViewResult);
    }

    /// <inheritdoc cref="IDocumentProjectService.GetAllBase"/>
    public async Task<List<ViewDocDocumentProjectBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Conversion de ViewDocDocumentProjectBase a ViewDocDocumentProjectBaseObject
        var cmmViewResult = await GetAllData<ViewDocDocumentProjectBase>(spName, foreignValue, cmmKeyword);
        // Same path as GetAll, typed to the base view.
        return _mapper.Map<List<ViewDocDocumentProjectBaseObject>>(cmmViewResult);
    }

    /// <inheritdoc cref="IDocumentProjectService.Insert"/>
    public async Task<ViewDocDocumentProjectFullObject> Insert(ViewDocDocumentProjectFullObject input)
    {
        // The single object is wrapped in a one-item list so the insert uses the same bulk path.
        var result = await BulkInsert([input]);

        // An empty result from the bulk insert is reported as BadRequest rather than returning
        // null.
        return result.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <inheritdoc cref="IDocumentProjectService.BulkInsert"/>
    public async Task<List<ViewDocDocumentProjectFullObject>> BulkInsert(List<ViewDocDocumentProjectFullObject> input)
    {
        // Conversion de ViewDocDocumentProjectFull a ViewDocDocumentProjectFullObject
        var cmmResult = await BulkInsert<ViewDocDocumentProjectFullObject>(input);
        // The base insert result is mapped once more to the same object type before being
        // returned.
        return _mapper.Map<List<ViewDocDocumentProjectFullObject>>(cmmResult);
    }

    /// <inheritdoc cref="IDocumentProjectService.Update"/>
    public async Task Update(ViewDocDocumentProjectFullObject input)
    {
        // Existence check only, and its result is discarded. An id that is missing, carries
        // another Eid or is inactive throws NotFound here, so an inactive record cannot be
        // updated, unlike in SetActiveById.
        _ = await GetById(input.Id);
        // BulkUpdate does no such check, so only this single-item path verifies the record first.
        await BulkUpdate([input]);
    }

    /// <inheritdoc cref="IDocumentProjectService.BulkUpdate"/>
    public async Task BulkUpdate(List<ViewDocDocumentProjectFullObject> input)
    {
        // The base qualifier is required. This class declares a BulkUpdate that accepts the same
        // list, so an unqualified call would resolve to this method and recurse without end.
        await base.BulkUpdate(input);
    }

    /// <inheritdoc cref="IDocumentProjectService.SetActiveById"/>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup limits this to rows of the caller's tenant, active or not. An inactive id can
        // therefore be switched back on; a missing or other-tenant id ends in NotFound, and Active
        // is never reached.
        var documentProject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the fetched row, which equals the requested id once the lookup has
        // succeeded.
        await Active(documentProject.Id, active);
    }
}
