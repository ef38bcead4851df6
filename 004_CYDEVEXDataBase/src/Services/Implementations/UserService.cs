using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Users: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// Users are also found by user name, by email in a company and by group.
/// </summary>
public class UserService : BaseRepository<SegUser, ViewSegUser, ViewSegUserBase, CYDEVEXContext>
{
    private readonly ILogger<UserService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public UserService(ILogger<UserService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<SegUserObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewSegUserObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewSegUserBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<SegUserObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<SegUserObject>>(await _context.Set<SegUser>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewSegUserObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewSegUserObject>>(await _context.Set<ViewSegUser>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewSegUserBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewSegUserBaseObject>>(await _context.Set<ViewSegUserBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<SegUserObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.UserCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewSegUserObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.UserCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewSegUserBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.UserCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<SegUserObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<SegUserObject>>(await GetAllData<SegUser>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewSegUserObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewSegUserObject>>(await GetAllData<ViewSegUser>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewSegUserBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewSegUserBaseObject>>(await GetAllData<ViewSegUserBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<SegUserObject> Insert(SegUserObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<SegUserObject>> BulkInsert(List<SegUserObject> input)
        => _mapper.Map<List<SegUserObject>>(await BulkInsert<SegUserObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(SegUserObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<SegUserObject> input)
        => await BulkUpdate<SegUserObject>(input);

    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.UserCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion


    #region Users by

    public async Task<SegUserObject> GetByUser(string user)
        => (await GetFilteredAsync(x => x.User == user && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The company is the one named, not the caller's.
    /// </summary>
    public async Task<SegUserObject> GetByEmail(string email, string eid)
        => (await GetFilteredAsync(x => x.Email == email && x.Eid == eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Active users of the groups; isEnabled, when given, keeps only the users enabled or not.
    /// </summary>
    public async Task<List<SegUserObject>> GetByGroups(List<int> idsGroups, bool? isEnabled)
        => (await GetFilteredAsync(x => idsGroups.Contains(x.IdGroup) && x.Eid == _global.Eid && x.Active
                                        && (isEnabled == null || x.Enabled == isEnabled))).ToList<SegUserObject>();

    /// <summary>
    /// Active users of the company; isCoordinator, when given, keeps the users whose job title is
    /// (or is not) of coordinator, and isEnabled the users enabled (or not).
    /// </summary>
    public async Task<List<SegUserObject>> GetAllFiltered(bool? isCoordinator, bool? isEnabled)
        => _mapper.Map<List<SegUserObject>>(await _context.Set<SegUser>()
            .Where(x => x.Eid == _global.Eid && x.Active
                        && (isEnabled == null || x.Enabled == isEnabled)
                        && (isCoordinator == null
                            || _context.Set<SegJobtitle>().Any(j => j.Id == x.IdJobtitle && (j.IsCoordinator ?? false) == isCoordinator)))
            .ToListAsync());

    #endregion
}
