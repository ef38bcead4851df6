/*
 * Serves medium-of-request rows in three shapes, the table entity, its full view and its base
 * view, each mapped to a matching Object type. Lookups by id or code share one pattern: a filter
 * on the key, Eid and Active, then the first match or NotFound. List reads hand their arguments to
 * GetAllData. Update checks existence before writing. The activation setters find the row, active
 * or not, and pass only its Id on to Active.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Mediums of request: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class MediumRequestService : BaseRepository<DocMediumRequest, ViewDocMediumRequest, ViewDocMediumRequestBase, CYDEVEXContext>
{
    private readonly ILogger<MediumRequestService> _logger;
    /// <summary>
    /// The same context given to the base class; the set-by-ids queries read the table and both
    /// views from it directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor runs first with context and global; the checks below then reject a null
    /// for any of the four arguments with ArgumentNullException.
    /// </summary>
    public MediumRequestService(ILogger<MediumRequestService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<DocMediumRequestObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same id, Eid and Active test as GetById, applied to the full view through
    /// GetViewFilteredAsync, so a row absent from that view is NotFound even when the table holds
    /// it.
    /// </summary>
    public async Task<ViewDocMediumRequestObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewDocMediumRequestBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<DocMediumRequestObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<DocMediumRequestObject>>(await _context.Set<DocMediumRequest>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewDocMediumRequestObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocMediumRequestObject>>(await _context.Set<ViewDocMediumRequest>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// No ordering is applied, so the result follows the database and not the order of ids.
    /// </summary>
    public async Task<List<ViewDocMediumRequestBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocMediumRequestBaseObject>>(await _context.Set<ViewDocMediumRequestBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<DocMediumRequestObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.MediumRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewDocMediumRequestObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.MediumRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewDocMediumRequestBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.MediumRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<DocMediumRequestObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<DocMediumRequestObject>>(await GetAllData<DocMediumRequest>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// GetAllData takes spName, foreignValue and cmmKeyword in that order, unlike this method;
    /// GetAllFull("abc") passes null, null, "abc".
    /// </summary>
    public async Task<List<ViewDocMediumRequestObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocMediumRequestObject>>(await GetAllData<ViewDocMediumRequest>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewDocMediumRequestBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocMediumRequestBaseObject>>(await GetAllData<ViewDocMediumRequestBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<DocMediumRequestObject> Insert(DocMediumRequestObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// Passes the list to the base BulkInsert with the type argument given explicitly, and maps
    /// what it returns back to DocMediumRequestObject.
    /// </summary>
    public async Task<List<DocMediumRequestObject>> BulkInsert(List<DocMediumRequestObject> input)
        => _mapper.Map<List<DocMediumRequestObject>>(await BulkInsert<DocMediumRequestObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(DocMediumRequestObject input)
    {
        await GetById(input.Id);
        // A one-item list reuses the bulk path for the single update once the guard above has
        // passed.
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<DocMediumRequestObject> input)
        => await BulkUpdate<DocMediumRequestObject>(input);

    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Resolves the code to the Id of the first row of this Eid carrying it, active or not; no
    /// match throws NotFound before Active is called.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.MediumRequestCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
