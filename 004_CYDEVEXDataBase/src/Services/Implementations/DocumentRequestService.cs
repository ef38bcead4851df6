/*
 * Serves request documents of the company in _global.Eid. The repository's primary type is
 * ViewDocDocumentRequestFull, so GetById, the inserts and the updates all work with
 * ViewDocDocumentRequestFullObject. GetFullById and GetBaseById read the ViewDocDocumentRequest
 * and ViewDocDocumentRequestBase views. Single reads throw NotFound on an empty result, set reads
 * query the context directly, and lists pass through to GetAllData. Update checks through GetById
 * before it calls BulkUpdate.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Request documents: by id and in sets (the row, its full view or its base view) for the active
/// rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class DocumentRequestService : BaseRepository<ViewDocDocumentRequestFull, ViewDocDocumentRequest, ViewDocDocumentRequestBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentRequestService> _logger;
    /// <summary>
    /// Lets the set reads build queries with _context.Set&lt;T&gt;() instead of the base helpers.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid is the company condition added to every lookup in this class.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these null checks run.
    /// </summary>
    public DocumentRequestService(ILogger<DocumentRequestService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Reads the ViewDocDocumentRequestFull type, which is the repository's primary type here. An
    /// inactive or foreign id gives NotFound, just as a missing one does.
    /// </summary>
    public async Task<ViewDocDocumentRequestFullObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Despite the name, this reads the ViewDocDocumentRequest view through the base view helper,
    /// with the same id, company and Active filter.
    /// </summary>
    public async Task<ViewDocDocumentRequestObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter, run against ViewDocDocumentRequestBase.
    /// </summary>
    public async Task<ViewDocDocumentRequestBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestFullObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocDocumentRequestFullObject>>(await _context.Set<ViewDocDocumentRequestFull>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// The Contains condition acts as IN. An empty ids list returns nothing, duplicates in ids
    /// return one row each, and no order is imposed.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocDocumentRequestObject>>(await _context.Set<ViewDocDocumentRequest>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Same as GetFullSetByIds, reading the base view type.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocDocumentRequestBaseObject>>(await _context.Set<ViewDocDocumentRequestBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestFullObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocDocumentRequestFullObject>>(await GetAllData<ViewDocDocumentRequestFull>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// GetAllData takes spName and foreignValue first, and cmmKeyword moves from the first
    /// parameter to the last argument.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocDocumentRequestObject>>(await GetAllData<ViewDocDocumentRequest>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// Same pass-through as GetAllFull, typed to the base view.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocDocumentRequestBaseObject>>(await GetAllData<ViewDocDocumentRequestBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// One-element list into BulkInsert; an empty result becomes BadRequest instead of a null
    /// return.
    /// </summary>
    public async Task<ViewDocDocumentRequestFullObject> Insert(ViewDocDocumentRequestFullObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The base result is mapped back to ViewDocDocumentRequestFullObject before it is returned.
    /// </summary>
    public async Task<List<ViewDocDocumentRequestFullObject>> BulkInsert(List<ViewDocDocumentRequestFullObject> input)
        => _mapper.Map<List<ViewDocDocumentRequestFullObject>>(await BulkInsert<ViewDocDocumentRequestFullObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(ViewDocDocumentRequestFullObject input)
    {
        // Only checks that the row is reachable: the object is discarded, and any id that is not
        // active in this company throws NotFound here.
        await GetById(input.Id);
        // Runs only after the check; BulkUpdate called on its own skips it.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Forwards the list to the base update without filtering it.
    /// </summary>
    public async Task BulkUpdate(List<ViewDocDocumentRequestFullObject> input)
        => await BulkUpdate<ViewDocDocumentRequestFullObject>(input);

    /// <summary>
    /// The lookup omits Active, so inactive requests can be found and reactivated. Only the found
    /// Id reaches Active.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
