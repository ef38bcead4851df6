using AutoMapper;
using FluentValidation;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Repository.Context;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Provides operations for managing works.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="WorkService"/> class.
/// </remarks>
/// <param name="logger">The logger.</param>
/// <param name="context">The database context.</param>
/// <param name="global">The global context.</param>
public class WorkService(
    ILogger<WorkService> logger,
    CYDEVEXContext context,
    Utility.Global global,
    IMapper mapper)
    : BaseRepository<DisWork, ViewDisWork, ViewDisWorkBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is checked here so a missing registration fails when the service is built,
    /// not on first use.
    /// </summary>
    private readonly ILogger<WorkService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    /// <summary>
    /// The context is kept separately from the base class so the id-set queries can build their
    /// joins directly on it.
    /// </summary>
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    /// <summary>
    /// Every lookup filters by _global.Eid, so this value limits all reads to the current company.
    /// </summary>
    private readonly Utility.Global _global = global ?? throw new ArgumentNullException(nameof(global));
    /// <summary>
    /// The mapper turns entities and views into the returned object types for every read and
    /// insert.
    /// </summary>
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Gets a work by its identifier.
    /// </summary>
    /// <param name="id">The work identifier.</param>
    /// <returns>The work object.</returns>
    /// <exception cref="ApiException">Thrown when the work is not found.</exception>
    public async Task<DisWorkObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Gets a full view work by its identifier.
    /// </summary>
    /// <param name="id">The work identifier.</param>
    /// <returns>The view work object.</returns>
    /// <exception cref="ApiException">Thrown when the work is not found.</exception>
    public async Task<ViewDisWorkObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Gets a base view work by its identifier.
    /// </summary>
    /// <param name="id">The work identifier.</param>
    /// <returns>The base view work object.</returns>
    /// <exception cref="ApiException">Thrown when the work is not found.</exception>
    public async Task<ViewDisWorkBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Gets a list of works by their identifiers.
    /// </summary>
    /// <param name="ids">The list of work identifiers.</param>
    /// <returns>A list of work objects.</returns>
    public Task<List<DisWorkObject>> GetSetByIds(List<int> ids)
    {
        // The join keeps one row per matching id, so a duplicated id returns the same work twice.
        // Ids that are unknown, inactive or from another company are dropped silently, and an
        // empty list gives an empty result rather than an error.
        var workSet = _context.Set<DisWork>()
            .Join(ids, work => work.Id, idsObject => idsObject, (work, idsObject) => new { work, idsObject })
            .Where(h => h.work.Eid == _global.Eid && h.work.Active)
            .Select(h => h.work);

        // Mapping the query enumerates it, so the database is read synchronously on this line.
        // Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<DisWorkObject>>(workSet));
    }

    /// <summary>
    /// Gets a list of full view works by their identifiers.
    /// </summary>
    /// <param name="ids">The list of work identifiers.</param>
    /// <returns>A list of view work objects.</returns>
    public Task<List<ViewDisWorkObject>> GetFullSetByIds(List<int> ids)
    {
        // Same rules as GetSetByIds, applied to the full view: duplicate ids repeat rows, and
        // unmatched ids are left out without error.
        var workSet = _context.Set<ViewDisWork>()
            .Join(ids, work => work.Id, idsObject => idsObject, (work, idsObject) => new { work, idsObject })
            .Where(h => h.work.Eid == _global.Eid && h.work.Active)
            .Select(h => h.work);

        // The query runs during mapping, before the task is returned.
        return Task.FromResult(_mapper.Map<List<ViewDisWorkObject>>(workSet));
    }

    /// <summary>
    /// Gets a list of base view works by their identifiers.
    /// </summary>
    /// <param name="ids">The list of work identifiers.</param>
    /// <returns>A list of base view work objects.</returns>
    public Task<List<ViewDisWorkBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same rules as GetSetByIds, applied to the base view: the Eid and Active filters apply,
        // and unmatched ids are skipped.
        var workSet = _context.Set<ViewDisWorkBase>()
            .Join(ids, work => work.Id, idsObject => idsObject, (work, idsObject) => new { work, idsObject })
            .Where(h => h.work.Eid == _global.Eid && h.work.Active)
            .Select(h => h.work);

        // The query runs during mapping, before the task is returned.
        return Task.FromResult(_mapper.Map<List<ViewDisWorkBaseObject>>(workSet));
    }

    /// <summary>
    /// Gets a work by its code.
    /// </summary>
    /// <param name="code">The work code.</param>
    /// <returns>The work object.</returns>
    /// <exception cref="ApiException">Thrown when the work is not found.</exception>
    public async Task<DisWorkObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.WorkCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Gets a full view work by its code.
    /// </summary>
    /// <param name="code">The work code.</param>
    /// <returns>The view work object.</returns>
    /// <exception cref="ApiException">Thrown when the work is not found.</exception>
    public async Task<ViewDisWorkObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.WorkCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Gets a base view work by its code.
    /// </summary>
    /// <param name="code">The work code.</param>
    /// <returns>The base view work object.</returns>
    /// <exception cref="ApiException">Thrown when the work is not found.</exception>
    public async Task<ViewDisWorkBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.WorkCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Gets all works.
    /// </summary>
    /// <param name="cmmKeyword">The keyword to search for.</param>
    /// <param name="spName">The stored procedure name.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>A list of work objects.</returns>
    public async Task<List<DisWorkObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<DisWorkObject>>(await GetAllData<DisWork>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Gets all full view works.
    /// </summary>
    /// <param name="cmmKeyword">The keyword to search for.</param>
    /// <param name="spName">The stored procedure name.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>A list of view work objects.</returns>
    public async Task<List<ViewDisWorkObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDisWorkObject>>(await GetAllData<ViewDisWork>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Gets all base view works.
    /// </summary>
    /// <param name="cmmKeyword">The keyword to search for.</param>
    /// <param name="spName">The stored procedure name.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>A list of base view work objects.</returns>
    public async Task<List<ViewDisWorkBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDisWorkBaseObject>>(await GetAllData<ViewDisWorkBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Inserts a work.
    /// </summary>
    /// <param name="input">The work object.</param>
    /// <returns>The inserted work object.</returns>
    /// <exception cref="ApiException">Thrown when the insert fails.</exception>
    public async Task<DisWorkObject> Insert(DisWorkObject input)
        => (await BulkInsert([input]))
            .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);


    /// <summary>
    /// Inserts a list of works.
    /// </summary>
    /// <param name="input">The list of work objects.</param>
    /// <returns>The inserted list of work objects.</returns>
    public async Task<List<DisWorkObject>> BulkInsert(List<DisWorkObject> input)
    {
        // The base insert result is mapped back to DisWorkObject. Insert relies on this list being
        // non-empty and turns an empty result into BadRequest.
        return _mapper.Map<List<DisWorkObject>>(
            await BulkInsert<DisWorkObject>(input)
        );
    }

    /// <summary>
    /// Updates a work.
    /// </summary>
    /// <param name="input">The work object.</param>
    /// <returns>A task.</returns>
    public async Task Update(DisWorkObject input)
    {
        // This call is only an existence check: it throws NotFound when the id is missing,
        // inactive or belongs to another company. The returned object is discarded, and the
        // caller's input is what gets written.
        await GetById(input.Id);
        // Reached only after the check above passes, so a single update never touches rows outside
        // the current company or inactive rows.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Updates a list of works.
    /// </summary>
    /// <param name="input">The list of work objects.</param>
    /// <returns>A task.</returns>
    public async Task BulkUpdate(List<DisWorkObject> input)
        => await BulkUpdate<DisWorkObject>(input);

    /// <summary>
    /// Sets the active status of a work by its identifier.
    /// </summary>
    /// <param name="id">The work identifier.</param>
    /// <param name="active">The active status.</param>
    /// <returns>A task.</returns>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds works of the current company, active or not, so a work that is
        // currently inactive can be switched on; a work of another company ends in NotFound.
        var work = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(work.Id, active);
    }

    /// <summary>
    /// Sets the active status of a work by its code.
    /// </summary>
    /// <param name="code">The work code.</param>
    /// <param name="active">The active status.</param>
    /// <returns>A task.</returns>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The lookup by code has the same filter as by id, so any work of the current company,
        // active or not, can be switched; anything else ends in NotFound before Active runs.
        var work = (await GetFilteredAsync(x => x.WorkCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(work.Id, active);
    }
}
