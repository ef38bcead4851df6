using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service for managing <see cref="ProActivityMilestone"/> entities.
/// </summary>
public class ActivityMilestoneService(
    ILogger<ActivityMilestoneService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : BaseRepository<ProActivityMilestone, ViewProActivityMilestone, ViewProActivityMilestoneBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each dependency is checked for null once at construction so that a missing registration
    /// fails when the service is created rather than on the first query.
    /// </summary>
    private readonly ILogger<ActivityMilestoneService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    /// <summary>
    /// Global supplies Eid, the current organisation; every lookup in this class compares against
    /// it, so a record from another organisation is treated as not found.
    /// </summary>
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Retrieves an <see cref="ProActivityMilestone"/> by its unique ID.
    /// </summary>
    /// <param name="id">The ID of the <see cref="ProActivityMilestone"/>.</param>
    /// <returns>A <see cref="Task{ProActivityMilestoneObject}"/> that returns the associated <see cref="ProActivityMilestoneObject"/>.</returns>
    /// <exception cref="ApiException">Thrown when the object is not found (404).</exception>
    public async Task<ProActivityMilestoneObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Retrieves a view-based <see cref="ProActivityMilestone"/> by its unique ID.
    /// </summary>
    /// <param name="id">The ID of the <see cref="ProActivityMilestone"/>.</param>
    /// <returns>A <see cref="Task{ViewProActivityMilestoneObject}"/> that returns the associated full view object.</returns>
    public async Task<ViewProActivityMilestoneObject> GetFullById(int id)
       => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Retrieves a basic view-based <see cref="ProActivityMilestone"/> by its unique ID.
    /// </summary>
    /// <param name="id">The ID of the <see cref="ProActivityMilestone"/>.</param>
    /// <returns>A <see cref="Task{ViewProActivityMilestoneBaseObject}"/> that returns the associated base view object.</returns>
    public async Task<ViewProActivityMilestoneBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() 
            ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Retrieves multiple <see cref="ProActivityMilestone"/> entities by their IDs.
    /// </summary>
    /// <param name="ids">List of IDs to retrieve.</param>
    /// <returns>A <see cref="Task{List{ProActivityMilestoneObject}}"/> containing the matching objects.</returns>
    public Task<List<ProActivityMilestoneObject>> GetSetByIds(List<int> ids)
    => Task.FromResult(_mapper.Map<List<ProActivityMilestoneObject>>(
        from activityMilestone in _context.Set<ProActivityMilestone>()
        join idsObject in ids on activityMilestone.Id equals idsObject
        where activityMilestone.Eid == _global.Eid && activityMilestone.Active
        select activityMilestone));

    /// <summary>
    /// Retrieves multiple full-view <see cref="ProActivityMilestone"/> entities by their IDs.
    /// </summary>
    /// <param name="ids">List of IDs to retrieve.</param>
    /// <returns>A <see cref="Task{List{ViewProActivityMilestoneObject}}"/> containing the matching full view objects.</returns>
    public Task<List<ViewProActivityMilestoneObject>> GetFullSetByIds(List<int> ids)
    => Task.FromResult(_mapper.Map<List<ViewProActivityMilestoneObject>>(
        from activityMilestone in _context.Set<ViewProActivityMilestone>()
        join idsObject in ids on activityMilestone.Id equals idsObject
        where activityMilestone.Eid == _global.Eid && activityMilestone.Active
        select activityMilestone));

    /// <summary>
    /// Retrieves multiple base-view <see cref="ProActivityMilestone"/> entities by their IDs.
    /// </summary>
    /// <param name="ids">List of IDs to retrieve.</param>
    /// <returns>A <see cref="Task{List{ViewProActivityMilestoneBaseObject}}"/> containing the matching base view objects.</returns>
    public Task<List<ViewProActivityMilestoneBaseObject>> GetBaseSetByIds(List<int> ids)
       => Task.FromResult(_mapper.Map<List<ViewProActivityMilestoneBaseObject>>(
           from activityMilestone in _context.Set<ViewProActivityMilestoneBase>()
           join idsObject in ids on activityMilestone.Id equals idsObject
           where activityMilestone.Eid == _global.Eid && activityMilestone.Active
           select activityMilestone));

    /// <summary>
    /// Retrieves all <see cref="ProActivityMilestone"/> entities matching an optional CMM keyword and stored procedure.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword for filtering.</param>
    /// <param name="spName">Optional stored procedure name for retrieval.</param>
    /// <param name="foreignValue">Optional foreign key value to filter results.</param>
    /// <returns>A <see cref="Task{List{ProActivityMilestoneObject}}"/> containing the filtered objects.</returns>
    public async Task<List<ProActivityMilestoneObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper.Map<List<ProActivityMilestoneObject>>(await GetAllData<ProActivityMilestone>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Retrieves all full-view <see cref="ProActivityMilestone"/> entities matching an optional CMM keyword and stored procedure.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword for filtering.</param>
    /// <param name="spName">Optional stored procedure name for retrieval.</param>
    /// <param name="foreignValue">Optional foreign key value to filter results.</param>
    /// <returns>A <see cref="Task{List{ViewProActivityMilestoneObject}}"/> containing the filtered full view objects.</returns>
    public async Task<List<ViewProActivityMilestoneObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewProActivityMilestoneObject>>(await GetAllData<ViewProActivityMilestone>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Retrieves all basic view-based <see cref="ProActivityMilestone"/> entities matching an optional CMM keyword and stored procedure.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword for filtering.</param>
    /// <param name="spName">Optional stored procedure name for retrieval.</param>
    /// <param name="foreignValue">Optional foreign key value to filter results.</param>
    /// <returns>A <see cref="Task{List{ViewProActivityMilestoneBaseObject}}"/> containing the filtered base view objects.</returns>
    public async Task<List<ViewProActivityMilestoneBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewProActivityMilestoneBaseObject>>(await GetAllData<ViewProActivityMilestoneBase>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Inserts a new <see cref="ProActivityMilestone"/> into the database.
    /// </summary>
    /// <param name="input">The object to insert.</param>
    /// <returns>A <see cref="Task{ProActivityMilestoneObject}"/> representing the inserted object.</returns>
    /// <exception cref="ApiException">Thrown when the insertion fails (400).</exception>
    public async Task<ProActivityMilestoneObject> Insert(ProActivityMilestoneObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Inserts multiple <see cref="ProActivityMilestone"/> entities into the database.
    /// </summary>
    /// <param name="input">List of objects to insert.</param>
    /// <returns>A <see cref="Task{List{ProActivityMilestoneObject}}"/> representing the inserted objects.</returns>
    public async Task<List<ProActivityMilestoneObject>> BulkInsert(List<ProActivityMilestoneObject> input)
        => _mapper.Map<List<ProActivityMilestoneObject>>(await BulkInsert<ProActivityMilestoneObject>(input));

    /// <summary>
    /// Updates an existing <see cref="ProActivityMilestone"/> in the database.
    /// </summary>
    /// <param name="input">The object to update.</param>
    /// <returns>A <see cref="Task"/> representing the update operation.</returns>
    public async Task Update(ProActivityMilestoneObject input)
    {
        // GetById runs first so that an id outside the current Eid, inactive, or absent fails with
        // 404 before any write; BulkUpdate alone does no such check here, so removing this line
        // would let an update reach a record the caller cannot read.
        await GetById(input.Id);
        // The single object is wrapped in a one-element list so that single and bulk updates share
        // one write path; only the id was checked above, so the rest of input is written as given.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Performs a bulk update for multiple <see cref="ProActivityMilestone"/> entities.
    /// </summary>
    /// <param name="input">List of objects to update.</param>
    /// <returns>A <see cref="Task"/> representing the bulk update operation.</returns>
    public async Task BulkUpdate(List<ProActivityMilestoneObject> input)
        => await BulkUpdate<ProActivityMilestoneObject>(input);

    /// <summary>
    /// Activates or deactivates an <see cref="ProActivityMilestone"/> by its unique ID.
    /// </summary>
    /// <param name="id">The ID of the object.</param>
    /// <param name="active">Boolean indicating activation status.</param>
    /// <returns>A <see cref="Task"/> representing the activation update operation.</returns>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup matches active and inactive records of the current Eid, so a deactivated
        // milestone can be switched back on by this method.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id is taken from the loaded entity rather than the argument, so Active only ever
        // receives an id that passed the Eid filter.
        await Active(entity.Id, active);
    }
}
