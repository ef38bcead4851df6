/*
 * Reads and writes the bells of work orders for the company held in _global.Eid. A single-row read
 * filters by id, company and the active flag, takes the first match and turns no match into
 * NotFound. A set read queries the context directly with the same filter and maps the rows through
 * _mapper. A list hands spName, foreignValue and cmmKeyword to GetAllData. Update reads the row
 * before it writes, and a single insert goes through the bulk path as a list of one.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Bells of work orders: by id and in sets (the row, its full view or its base view) for the active
/// rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class BellDocumentWorkorderService : BaseRepository<EquBellDocumentWorkorder, ViewEquBellDocumentWorkorder, ViewEquBellDocumentWorkorderBase, CYDEVEXContext>
{
    /// <summary>
    /// Taken from the constructor and never read by the code here.
    /// </summary>
    private readonly ILogger<BellDocumentWorkorderService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the company every query here is limited to.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public BellDocumentWorkorderService(ILogger<BellDocumentWorkorderService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Each dependency is required; a null one throws ArgumentNullException naming that
        // parameter.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// A row of another company or an inactive row gives NotFound, the same as an id with no row.
    /// </summary>
    public async Task<EquBellDocumentWorkorderObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter as GetById, read from the full view.
    /// </summary>
    public async Task<ViewEquBellDocumentWorkorderObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter as GetById, read from the base view.
    /// </summary>
    public async Task<ViewEquBellDocumentWorkorderBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<EquBellDocumentWorkorderObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<EquBellDocumentWorkorderObject>>(await _context.Set<EquBellDocumentWorkorder>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Same filter as GetSetByIds, applied to the full view set; ids that match nothing are
    /// dropped, not reported.
    /// </summary>
    public async Task<List<ViewEquBellDocumentWorkorderObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewEquBellDocumentWorkorderObject>>(await _context.Set<ViewEquBellDocumentWorkorder>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Same filter again on the base view set; an empty ids list gives an empty list.
    /// </summary>
    public async Task<List<ViewEquBellDocumentWorkorderBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewEquBellDocumentWorkorderBaseObject>>(await _context.Set<ViewEquBellDocumentWorkorderBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<EquBellDocumentWorkorderObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<EquBellDocumentWorkorderObject>>(await GetAllData<EquBellDocumentWorkorder>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same call as GetAll, with the rows read as the full view type.
    /// </summary>
    public async Task<List<ViewEquBellDocumentWorkorderObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewEquBellDocumentWorkorderObject>>(await GetAllData<ViewEquBellDocumentWorkorder>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same call as GetAll, with the rows read as the base view type.
    /// </summary>
    public async Task<List<ViewEquBellDocumentWorkorderBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewEquBellDocumentWorkorderBaseObject>>(await GetAllData<ViewEquBellDocumentWorkorderBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// The input is wrapped in a one-element list; an empty result from the bulk insert becomes
    /// BadRequest.
    /// </summary>
    public async Task<EquBellDocumentWorkorderObject> Insert(EquBellDocumentWorkorderObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The inherited generic BulkInsert is called with the object type, and its result is mapped
    /// back to the object list.
    /// </summary>
    public async Task<List<EquBellDocumentWorkorderObject>> BulkInsert(List<EquBellDocumentWorkorderObject> input)
        => _mapper.Map<List<EquBellDocumentWorkorderObject>>(await BulkInsert<EquBellDocumentWorkorderObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(EquBellDocumentWorkorderObject input)
    {
        // Runs first so that NotFound is thrown before anything is written; the row it returns is
        // discarded.
        await GetById(input.Id);
        // The caller's input is written, not the row just read.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// No row is read first, so the company and active checks of Update do not run on this path.
    /// </summary>
    public async Task BulkUpdate(List<EquBellDocumentWorkorderObject> input)
        => await BulkUpdate<EquBellDocumentWorkorderObject>(input);

    /// <summary>
    /// The filter leaves out the active flag, so an inactive row can be found and reactivated; a
    /// missing id or another company's id gives NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
