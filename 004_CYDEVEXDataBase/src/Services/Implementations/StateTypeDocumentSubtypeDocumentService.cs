using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// States of subtypes of document: each row lets a document of the subtype move from a state to another: by id and in sets (the row, its full view or its base view) for the active
/// rows of the current company, lists through the list procedures, inserts and updates.
/// The states of a subtype, and where a state leads, are read from those rows.
/// </summary>
public class StateTypeDocumentSubtypeDocumentService : BaseRepository<DocStateTypeDocumentSubtypeDocument, ViewDocStateTypeDocumentSubtypeDocument, ViewDocStateTypeDocumentSubtypeDocumentBase, CYDEVEXContext>
{
    private readonly ILogger<StateTypeDocumentSubtypeDocumentService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public StateTypeDocumentSubtypeDocumentService(ILogger<StateTypeDocumentSubtypeDocumentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<DocStateTypeDocumentSubtypeDocumentObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewDocStateTypeDocumentSubtypeDocumentObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewDocStateTypeDocumentSubtypeDocumentBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<DocStateTypeDocumentSubtypeDocumentObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<DocStateTypeDocumentSubtypeDocumentObject>>(await _context.Set<DocStateTypeDocumentSubtypeDocument>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewDocStateTypeDocumentSubtypeDocumentObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocStateTypeDocumentSubtypeDocumentObject>>(await _context.Set<ViewDocStateTypeDocumentSubtypeDocument>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>>(await _context.Set<ViewDocStateTypeDocumentSubtypeDocumentBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<DocStateTypeDocumentSubtypeDocumentObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<DocStateTypeDocumentSubtypeDocumentObject>>(await GetAllData<DocStateTypeDocumentSubtypeDocument>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewDocStateTypeDocumentSubtypeDocumentObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocStateTypeDocumentSubtypeDocumentObject>>(await GetAllData<ViewDocStateTypeDocumentSubtypeDocument>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>>(await GetAllData<ViewDocStateTypeDocumentSubtypeDocumentBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<DocStateTypeDocumentSubtypeDocumentObject> Insert(DocStateTypeDocumentSubtypeDocumentObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<DocStateTypeDocumentSubtypeDocumentObject>> BulkInsert(List<DocStateTypeDocumentSubtypeDocumentObject> input)
        => _mapper.Map<List<DocStateTypeDocumentSubtypeDocumentObject>>(await BulkInsert<DocStateTypeDocumentSubtypeDocumentObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(DocStateTypeDocumentSubtypeDocumentObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<DocStateTypeDocumentSubtypeDocumentObject> input)
        => await BulkUpdate<DocStateTypeDocumentSubtypeDocumentObject>(input);

    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion


    #region States

    /// <summary>
    /// The active states a document of the subtype goes through, in their order.
    /// </summary>
    public async Task<List<DocStateTypeDocumentObject>> GetByIdSubtypeDocument(int idSubtypeDocument)
        => _mapper.Map<List<DocStateTypeDocumentObject>>(await StatesOfSubtypeDocument(idSubtypeDocument).ToListAsync());

    /// <summary>
    /// The active state with this code that a document of the subtype goes through; NotFound otherwise.
    /// </summary>
    public async Task<DocStateTypeDocumentObject> GetByStateCodeAndIdSubtypeDocument(string codeStateTypeDocument, int idSubtypeDocument)
        => await StatesOfSubtypeDocument(idSubtypeDocument).FirstOrDefaultAsync(x => x.StateTypeDocumentCode == codeStateTypeDocument)
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// The active states a document of the subtype may move to from the source state, in their order.
    /// </summary>
    public async Task<List<DocStateTypeDocumentObject>> GetEstadosBySource(int idSubtypeDocumentSource, int idStateTypeDocumentSource)
    {
        var destinations = _context.Set<DocStateTypeDocumentSubtypeDocument>()
            .Where(x => x.IdSubtypeDocument == idSubtypeDocumentSource && x.IdStateTypeDocument == idStateTypeDocumentSource
                        && x.Eid == _global.Eid && x.Active)
            .Select(x => x.IdStateTypeDocumentDestination);
        return _mapper.Map<List<DocStateTypeDocumentObject>>(await _context.Set<DocStateTypeDocument>()
            .Where(x => destinations.Contains(x.Id) && x.Eid == _global.Eid && x.Active)
            .OrderBy(x => x.Order)
            .ToListAsync());
    }

    private IQueryable<DocStateTypeDocument> StatesOfSubtypeDocument(int idSubtypeDocument)
    {
        var rows = _context.Set<DocStateTypeDocumentSubtypeDocument>()
            .Where(x => x.IdSubtypeDocument == idSubtypeDocument && x.Eid == _global.Eid && x.Active);
        var states = rows.Select(x => x.IdStateTypeDocument).Union(rows.Select(x => x.IdStateTypeDocumentDestination));
        return _context.Set<DocStateTypeDocument>()
            .Where(x => states.Contains(x.Id) && x.Eid == _global.Eid && x.Active)
            .OrderBy(x => x.Order);
    }

    #endregion
}
