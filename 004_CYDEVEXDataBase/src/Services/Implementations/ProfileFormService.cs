using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Forms of profiles: by id and in sets (the row, its full view or its base view) for the active
/// rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class ProfileFormService : BaseRepository<SegProfileForm, ViewSegProfileForm, ViewSegProfileFormBase, CYDEVEXContext>
{
    private readonly ILogger<ProfileFormService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public ProfileFormService(ILogger<ProfileFormService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<SegProfileFormObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewSegProfileFormObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewSegProfileFormBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<SegProfileFormObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<SegProfileFormObject>>(await _context.Set<SegProfileForm>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewSegProfileFormObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewSegProfileFormObject>>(await _context.Set<ViewSegProfileForm>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewSegProfileFormBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewSegProfileFormBaseObject>>(await _context.Set<ViewSegProfileFormBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<SegProfileFormObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<SegProfileFormObject>>(await GetAllData<SegProfileForm>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewSegProfileFormObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewSegProfileFormObject>>(await GetAllData<ViewSegProfileForm>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewSegProfileFormBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewSegProfileFormBaseObject>>(await GetAllData<ViewSegProfileFormBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<SegProfileFormObject> Insert(SegProfileFormObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<SegProfileFormObject>> BulkInsert(List<SegProfileFormObject> input)
        => _mapper.Map<List<SegProfileFormObject>>(await BulkInsert<SegProfileFormObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(SegProfileFormObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<SegProfileFormObject> input)
        => await BulkUpdate<SegProfileFormObject>(input);

    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
