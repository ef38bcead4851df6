/*
 * Wraps the base repository for fee types and adds a filter on the current company and on active
 * rows to every read. Single-row reads go through the base filtered queries and turn a miss into
 * NotFound. Set reads query the context directly and map the rows with _mapper. Writes go through
 * the bulk forms, and Update first checks that the row is visible through GetById. The SetActive
 * methods search without the active filter, so a deactivated row can be turned back on.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Types of fee: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class TypeFeeService : BaseRepository<AlqTypeFee, ViewAlqTypeFee, ViewAlqTypeFeeBase, CYDEVEXContext>
{
    private readonly ILogger<TypeFeeService> _logger;
    /// <summary>
    /// Kept here as well as passed to the base, so the set reads can query the context directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// The filters capture _global and read Eid when the query is executed, so they use whatever
    /// company Global holds at that moment.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these checks run; a null dependency
    /// then throws ArgumentNullException naming that parameter.
    /// </summary>
    public TypeFeeService(ILogger<TypeFeeService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// An id that exists but is inactive or belongs to another company gives the same NotFound as
    /// an id with no row.
    /// </summary>
    public async Task<AlqTypeFeeObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Uses the same filter as GetById but runs against the full view, so a row that is missing
    /// from the view is NotFound even when the table has it.
    /// </summary>
    public async Task<ViewAlqTypeFeeObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewAlqTypeFeeBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<AlqTypeFeeObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<AlqTypeFeeObject>>(await _context.Set<AlqTypeFee>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Contains over ids becomes an IN list in the SQL; an empty list returns an empty result, and
    /// a repeated id returns its row once.
    /// </summary>
    public async Task<List<ViewAlqTypeFeeObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewAlqTypeFeeObject>>(await _context.Set<ViewAlqTypeFee>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewAlqTypeFeeBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewAlqTypeFeeBaseObject>>(await _context.Set<ViewAlqTypeFeeBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// There is no ordering, so if two active rows of the company share a code, which one is
    /// returned is not fixed.
    /// </summary>
    public async Task<AlqTypeFeeObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.TypeFeeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewAlqTypeFeeObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.TypeFeeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewAlqTypeFeeBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.TypeFeeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<AlqTypeFeeObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<AlqTypeFeeObject>>(await GetAllData<AlqTypeFee>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which is not
    /// this method's order.
    /// </summary>
    public async Task<List<ViewAlqTypeFeeObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewAlqTypeFeeObject>>(await GetAllData<ViewAlqTypeFee>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewAlqTypeFeeBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewAlqTypeFeeBaseObject>>(await GetAllData<ViewAlqTypeFeeBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// Sends a one-element list through BulkInsert and returns its single result; an empty result
    /// becomes BadRequest.
    /// </summary>
    public async Task<AlqTypeFeeObject> Insert(AlqTypeFeeObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The explicit type argument selects the base overload; its result is mapped back to the type
    /// the caller passed.
    /// </summary>
    public async Task<List<AlqTypeFeeObject>> BulkInsert(List<AlqTypeFeeObject> input)
        => _mapper.Map<List<AlqTypeFeeObject>>(await BulkInsert<AlqTypeFeeObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(AlqTypeFeeObject input)
    {
        // Must come before the write: it throws NotFound for an inactive, foreign or missing id,
        // so nothing is saved in those cases.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Unlike Update, this checks no row first; the items in input go to the base update as given.
    /// </summary>
    public async Task BulkUpdate(List<AlqTypeFeeObject> input)
        => await BulkUpdate<AlqTypeFeeObject>(input);

    /// <summary>
    /// The lookup leaves out Active so that an inactive row can be found and reactivated; the id
    /// passed on is the found row's id, which equals id.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Without the Active filter, a code shared by an inactive row and an active row may resolve to
    /// either one.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.TypeFeeCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
