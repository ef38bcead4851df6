/*
 * Serves the schedule-project rows of the current company (_global.Eid) in three shapes, the table
 * entity and two views, each turned by _mapper into its matching object type. Single lookups by id
 * or code go through the base repository's filtered reads and turn an empty result into a NotFound
 * ApiException. Set lookups query _context directly with the same company and Active filter.
 * Single inserts and updates are funnelled into the bulk methods, and Update reads the row by id
 * first so a missing row fails before anything is written.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Schedules of projects: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class ScheduleProjectService : BaseRepository<ProScheduleProject, ViewProScheduleProject, ViewProScheduleProjectBase, CYDEVEXContext>
{
    private readonly ILogger<ScheduleProjectService> _logger;
    /// <summary>
    /// Used by the set lookups, which query the table and both views directly rather than through
    /// the base repository's filtered reads.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// _global.Eid is read when each query runs, so every call filters by the company current at
    /// that moment.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ScheduleProjectService(ILogger<ScheduleProjectService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Example: id 7 of the current company with Active false throws NotFound here, though
    /// SetActiveById(7, true) still finds it.
    /// </summary>
    public async Task<ProScheduleProjectObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewProScheduleProjectObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewProScheduleProjectBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<ProScheduleProjectObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<ProScheduleProjectObject>>(await _context.Set<ProScheduleProject>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// An empty ids list gives an empty list, and ids [5, 5] give row 5 once, since the filter runs
    /// over rows. No ordering is applied.
    /// </summary>
    public async Task<List<ViewProScheduleProjectObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewProScheduleProjectObject>>(await _context.Set<ViewProScheduleProject>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewProScheduleProjectBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewProScheduleProjectBaseObject>>(await _context.Set<ViewProScheduleProjectBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// If several active rows of the company share the code, only the first one the base read
    /// returns is kept.
    /// </summary>
    public async Task<ProScheduleProjectObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.ScheduleProjectCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewProScheduleProjectObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.ScheduleProjectCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewProScheduleProjectBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.ScheduleProjectCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<ProScheduleProjectObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ProScheduleProjectObject>>(await GetAllData<ProScheduleProject>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// cmmKeyword comes first in this signature but is passed last to GetAllData, after spName and
    /// foreignValue.
    /// </summary>
    public async Task<List<ViewProScheduleProjectObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewProScheduleProjectObject>>(await GetAllData<ViewProScheduleProject>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewProScheduleProjectBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewProScheduleProjectBaseObject>>(await GetAllData<ViewProScheduleProjectBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// The item is wrapped in a one-element list and sent through BulkInsert. An empty result
    /// becomes BadRequest rather than null.
    /// </summary>
    public async Task<ProScheduleProjectObject> Insert(ProScheduleProjectObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<ProScheduleProjectObject>> BulkInsert(List<ProScheduleProjectObject> input)
        => _mapper.Map<List<ProScheduleProjectObject>>(await BulkInsert<ProScheduleProjectObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(ProScheduleProjectObject input)
    {
        // The returned row is discarded. This call only makes a missing, inactive or foreign id
        // throw NotFound before the write.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Adds no company or Active check of its own before delegating to the base, so callers that
    /// skip Update also skip its NotFound guard.
    /// </summary>
    public async Task BulkUpdate(List<ProScheduleProjectObject> input)
        => await BulkUpdate<ProScheduleProjectObject>(input);

    /// <summary>
    /// The Active filter is left out so an inactive row can be found and switched back on. Only the
    /// found row's Id reaches the base Active.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Resolves the code to an id among both active and inactive rows of the company. Where several
    /// share the code, only the first returned is toggled.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.ScheduleProjectCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
