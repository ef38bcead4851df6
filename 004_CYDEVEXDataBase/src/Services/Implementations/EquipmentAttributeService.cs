/*
 * Serves equipment attributes of the company in _global.Eid. Each can be read as the
 * EquEquipmentAttribute row, its view or its base view, by id or by EquipmentAttributeCode, and
 * each result is mapped to its object type. Single reads throw NotFound when nothing matches. Set
 * reads query the context directly. Lists call GetAllData without a keyword. Insert and Update go
 * through the bulk methods with one-element lists, and Update validates through GetById first.
 * Activation can be changed by id or by code, and that lookup ignores the Active flag.
 */
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Attributes of equipments: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// </summary>
public class EquipmentAttributeService : BaseRepository<EquEquipmentAttribute, ViewEquEquipmentAttribute, ViewEquEquipmentAttributeBase, CYDEVEXContext>
{
    private readonly ILogger<EquipmentAttributeService> _logger;
    /// <summary>
    /// Queried directly by the set reads through _context.Set&lt;T&gt;().
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid from here limits every read and every activation lookup to one company.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// base(context, global) executes before the null checks below.
    /// </summary>
    public EquipmentAttributeService(ILogger<EquipmentAttributeService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// Needs a matching id, the same Eid and Active true. A row that fails any of these gives
    /// NotFound, the same as no row at all.
    /// </summary>
    public async Task<EquEquipmentAttributeObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter on the ViewEquEquipmentAttribute view.
    /// </summary>
    public async Task<ViewEquEquipmentAttributeObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same filter on the base view.
    /// </summary>
    public async Task<ViewEquEquipmentAttributeBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<EquEquipmentAttributeObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<EquEquipmentAttributeObject>>(await _context.Set<EquEquipmentAttribute>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Contains is evaluated as an IN-style condition. Empty ids returns an empty list, repeated
    /// ids do not repeat rows, and no order is set.
    /// </summary>
    public async Task<List<ViewEquEquipmentAttributeObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewEquEquipmentAttributeObject>>(await _context.Set<ViewEquEquipmentAttribute>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Same as GetFullSetByIds over the base view type.
    /// </summary>
    public async Task<List<ViewEquEquipmentAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewEquEquipmentAttributeBaseObject>>(await _context.Set<ViewEquEquipmentAttributeBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Compares EquipmentAttributeCode exactly; should two active rows of one company share a code,
    /// the first returned is taken.
    /// </summary>
    public async Task<EquEquipmentAttributeObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.EquipmentAttributeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same code lookup, reading the view.
    /// </summary>
    public async Task<ViewEquEquipmentAttributeObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.EquipmentAttributeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Same code lookup, reading the base view.
    /// </summary>
    public async Task<ViewEquEquipmentAttributeBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.EquipmentAttributeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue.
    /// </summary>
    public async Task<List<EquEquipmentAttributeObject>> GetAll(string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<EquEquipmentAttributeObject>>(await GetAllData<EquEquipmentAttribute>(spName, foreignValue));

    /// <summary>
    /// Only spName and foreignValue reach GetAllData here, and no keyword is passed.
    /// </summary>
    public async Task<List<ViewEquEquipmentAttributeObject>> GetAllFull(string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewEquEquipmentAttributeObject>>(await GetAllData<ViewEquEquipmentAttribute>(spName, foreignValue));

    /// <summary>
    /// Same pass-through as GetAllFull, typed to the base view.
    /// </summary>
    public async Task<List<ViewEquEquipmentAttributeBaseObject>> GetAllBase(string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewEquEquipmentAttributeBaseObject>>(await GetAllData<ViewEquEquipmentAttributeBase>(spName, foreignValue));

    #endregion

    #region Insert and update

    /// <summary>
    /// Sends a one-element list to BulkInsert; an empty returned list raises BadRequest.
    /// </summary>
    public async Task<EquEquipmentAttributeObject> Insert(EquEquipmentAttributeObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The base BulkInsert result is mapped to EquEquipmentAttributeObject and returned.
    /// </summary>
    public async Task<List<EquEquipmentAttributeObject>> BulkInsert(List<EquEquipmentAttributeObject> input)
        => _mapper.Map<List<EquEquipmentAttributeObject>>(await BulkInsert<EquEquipmentAttributeObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(EquEquipmentAttributeObject input)
    {
        // Validation step whose result is unused. For example, an id whose row belongs to another
        // Eid throws NotFound, and nothing is written.
        await GetById(input.Id);
        // Only reached once the row passed the check above.
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Passes the list to the base update as given, with no checks of its own.
    /// </summary>
    public async Task BulkUpdate(List<EquEquipmentAttributeObject> input)
        => await BulkUpdate<EquEquipmentAttributeObject>(input);

    /// <summary>
    /// Filters on id and company but not Active, so an inactive attribute is still found and can be
    /// turned back on.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Code-based form of SetActiveById; if several rows share the code, only the first found has
    /// its flag set.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.EquipmentAttributeCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion
}
