/*
 * Provides tenant-scoped reads and writes for check-list attribute records on top of a generic
 * base repository. Each read comes in three shapes (the table entity, a full view and a base
 * view), and each is mapped to its own object type through IMapper. The by-id and by-id-list reads
 * keep only records whose Eid matches the current tenant and that are Active. Single-record writes
 * wrap the input in a one-element list and call the bulk versions. Update reads the record first,
 * so a missing id fails before anything is written.
 */
namespace CYDEVEX.DataBase.Services.Implementations;

public class TestCheckListAttributeService : BaseRepository<CatTestCheckListAttribute, ViewCatTestCheckListAttribute, ViewCatTestCheckListAttributeBase, CYDEVEXContext>
{

    private readonly ILogger<TestCheckListAttributeService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant key that each hand-written filter in this class compares records
    /// against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public TestCheckListAttributeService(ILogger<TestCheckListAttributeService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// An id that exists but is inactive or belongs to another tenant is treated like a missing one
    /// and raises a 404.
    /// </summary>
    public async Task<CatTestCheckListAttributeObject> GetById(int id)
    {
        return (await GetFilteredAsync(
            x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Applies the same tenant and Active filter as GetById, but to the full view.
    /// </summary>
    public async Task<ViewCatTestCheckListAttributeObject> GetFullById(int id)
    {
        return (await GetViewFilteredAsync(
            x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Applies the same tenant and Active filter as GetById, but to the base view.
    /// </summary>
    public async Task<ViewCatTestCheckListAttributeBaseObject> GetBaseById(int id)
    {
        return (await GetViewBaseFilteredAsync(
            x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }


    /// <summary>
    /// Joins the table with the given ids, then keeps current-tenant active rows. Ids that match
    /// nothing are dropped silently rather than raising a 404. A duplicate id yields its record
    /// once per occurrence; for ids [5, 5], the result holds record 5 twice. The query runs
    /// synchronously through ToList, and Task.FromResult only wraps the finished list.
    /// </summary>
    public Task<List<CatTestCheckListAttributeObject>> GetSetByIds(List<int> ids)
    {
        var records = _context.Set<CatTestCheckListAttribute>()
        .Join(ids,
        testCheckListAttribute => testCheckListAttribute.Id,
         idsObject => idsObject,
        (testCheckListAttribute, idsObject) => new { testCheckListAttribute, idsObject })
       .Where(h => h.testCheckListAttribute.Eid == _global.Eid && h.testCheckListAttribute.Active)
       .Select(h => h.testCheckListAttribute)
       .ToList();
        return Task.FromResult(_mapper.Map<List<CatTestCheckListAttributeObject>>(records));
    }

    /// <summary>
    /// Works like GetSetByIds, but reads from the full view.
    /// </summary>
    public Task<List<ViewCatTestCheckListAttributeObject>> GetFullSetByIds(List<int> ids)
    {
        var records = _context.Set<ViewCatTestCheckListAttribute>()
        .Join(ids,
        testCheckListAttribute => testCheckListAttribute.Id,
         idsObject => idsObject,
        (testCheckListAttribute, idsObject) => new { testCheckListAttribute, idsObject })
       .Where(h => h.testCheckListAttribute.Eid == _global.Eid && h.testCheckListAttribute.Active)
       .Select(h => h.testCheckListAttribute)
       .ToList();
        return Task.FromResult(_mapper.Map<List<ViewCatTestCheckListAttributeObject>>(records));
    }

    /// <summary>
    /// Works like GetSetByIds, but reads from the base view.
    /// </summary>
    public Task<List<ViewCatTestCheckListAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var records = _context.Set<ViewCatTestCheckListAttributeBase>()
        .Join(ids,
        testCheckListAttribute => testCheckListAttribute.Id,
         idsObject => idsObject,
        (testCheckListAttribute, idsObject) => new { testCheckListAttribute, idsObject })
       .Where(h => h.testCheckListAttribute.Eid == _global.Eid && h.testCheckListAttribute.Active)
       .Select(h => h.testCheckListAttribute)
       .ToList();
        return Task.FromResult(_mapper.Map<List<ViewCatTestCheckListAttributeBaseObject>>(records));
    }

    /// <summary>
    /// Passes spName, foreignValue and cmmKeyword to GetAllData in that order, which differs from
    /// this method's parameter order.
    /// </summary>
    public async Task<List<CatTestCheckListAttributeObject>> GetAll(string? cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<CatTestCheckListAttributeObject>>(await GetAllData<CatTestCheckListAttribute>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewCatTestCheckListAttributeObject>> GetAllFull(string? cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCatTestCheckListAttributeObject>>(await GetAllData<ViewCatTestCheckListAttribute>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewCatTestCheckListAttributeBaseObject>> GetAllBase(string? cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCatTestCheckListAttributeBaseObject>>(await GetAllData<ViewCatTestCheckListAttributeBase>(spName, foreignValue, cmmKeyword));
    }


    /// <summary>
    /// If BulkInsert returns an empty list, the call raises a 400 instead of returning null.
    /// </summary>
    public async Task<CatTestCheckListAttributeObject> Insert(CatTestCheckListAttributeObject input)
    {
        return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Calls the base class's generic BulkInsert and maps the list it returns back to the object
    /// type.
    /// </summary>
    public async Task<List<CatTestCheckListAttributeObject>> BulkInsert(List<CatTestCheckListAttributeObject> input)
    {
        return _mapper.Map<List<CatTestCheckListAttributeObject>>(
                await BulkInsert<CatTestCheckListAttributeObject>(input)
            );
    }

    public async Task Update(CatTestCheckListAttributeObject input)
    {
        // Called only for its exception: a missing, inactive or other-tenant id raises a 404 here,
        // before BulkUpdate runs.
        _ = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Performs no existence check, unlike Update; the input goes straight to the base generic
    /// overload.
    /// </summary>
    public async Task BulkUpdate(List<CatTestCheckListAttributeObject> input)
    {
        await BulkUpdate<CatTestCheckListAttributeObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // Looking the record up first means only an existing record in the current tenant, active
        // or not, reaches Active. Any other id throws 404 before the flag changes.
        var testCheckListAttribute = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Passes the id of the record that was found, which equals the id argument.
        await Active(testCheckListAttribute.Id, active);
    }

}
