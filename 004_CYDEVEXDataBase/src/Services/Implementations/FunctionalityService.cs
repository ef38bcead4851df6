using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Functionality;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Functionalities: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// The menu and the permissions are those of the profile of the caller.
/// </summary>
public class FunctionalityService : BaseRepository<GuiFunctionality, ViewGuiFunctionality, ViewGuiFunctionalityBase, CYDEVEXContext>
{
    private readonly ILogger<FunctionalityService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public FunctionalityService(ILogger<FunctionalityService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<GuiFunctionalityObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGuiFunctionalityObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGuiFunctionalityBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<GuiFunctionalityObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<GuiFunctionalityObject>>(await _context.Set<GuiFunctionality>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewGuiFunctionalityObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewGuiFunctionalityObject>>(await _context.Set<ViewGuiFunctionality>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewGuiFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewGuiFunctionalityBaseObject>>(await _context.Set<ViewGuiFunctionalityBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<GuiFunctionalityObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.FunctionalityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGuiFunctionalityObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.FunctionalityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewGuiFunctionalityBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.FunctionalityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<GuiFunctionalityObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<GuiFunctionalityObject>>(await GetAllData<GuiFunctionality>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewGuiFunctionalityObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewGuiFunctionalityObject>>(await GetAllData<ViewGuiFunctionality>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewGuiFunctionalityBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewGuiFunctionalityBaseObject>>(await GetAllData<ViewGuiFunctionalityBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<GuiFunctionalityObject> Insert(GuiFunctionalityObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<GuiFunctionalityObject>> BulkInsert(List<GuiFunctionalityObject> input)
        => _mapper.Map<List<GuiFunctionalityObject>>(await BulkInsert<GuiFunctionalityObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(GuiFunctionalityObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<GuiFunctionalityObject> input)
        => await BulkUpdate<GuiFunctionalityObject>(input);

    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.FunctionalityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion


    #region Menu and permissions

    /// <summary>
    /// The active functionalities of the company that the caller's profile holds, in their order.
    /// </summary>
    public async Task<List<GuiFunctionalityObject>> GetMenu()
        => _mapper.Map<List<GuiFunctionalityObject>>(await _context.Set<GuiFunctionality>()
            .Where(x => x.Eid == _global.Eid && x.Active
                        && _context.Set<SegProfileFunctionality>().Any(p => p.IdFunctionality == x.Id && p.IdProfile == _global.IdProfile && p.Active))
            .OrderBy(x => x.Order)
            .ToListAsync());

    /// <summary>
    /// What the caller's profile may do in the functionality, each with its type.
    /// </summary>
    public async Task<GetPermissionsResponse> GetPermissions(int id)
    {
        var permissions = await Execute<Permission>(
            $"EXEC [_GetPermisosByIdFuncionalidad] {id}, {_global.IdProfile}, {_global.Eid}, {_global.Uid}");
        return new GetPermissionsResponse { Permissions = _mapper.Map<List<PermissionGPR>>(permissions) };
    }

    #endregion
}
