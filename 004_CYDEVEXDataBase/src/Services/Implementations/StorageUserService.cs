/*
 * Reads, adds, updates and switches on or off the links between storages and users for the current
 * tenant, whose Eid comes from the shared Global. Each read comes in three shapes: the link
 * entity, a full view and a base view, each mapped by AutoMapper to its object model. Single
 * lookups throw a NotFound ApiException when nothing matches. Set lookups drop ids that don't
 * match. Writes go through the base repository's bulk methods, and the single-item versions wrap
 * their input in a one-item list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

public class StorageUserService : BaseRepository<GenStorageUser, ViewGenStorageUser, ViewGenStorageUserBase, CYDEVEXContext>
{
    private readonly ILogger<StorageUserService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public StorageUserService(ILogger<StorageUserService> logger, CYDEVEXContext context, Global global, IMapper mapper)
    : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region READ

    /// <summary>
    /// Only an active record of the current tenant matches, so an inactive id or another tenant's
    /// id gives the same 404 as an id that doesn't exist.
    /// </summary>
    public async Task<GenStorageUserObject> GetById(int id)
    {
        IEnumerable<GenStorageUser> genStorageUser = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return genStorageUser.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenStorageUserObject> GetFullById(int id)
    {
        IEnumerable<ViewGenStorageUser> genStorageUser = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return genStorageUser.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenStorageUserBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewGenStorageUserBase> genStorageUser = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return genStorageUser.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The query runs at once when the mapper enumerates it, and Task.FromResult only wraps the
    /// finished list. Ids with no active record of the tenant are left out without an error, and an
    /// empty list gives an empty result. The join yields one row per matching id, so an id listed
    /// twice returns its record twice.
    /// </summary>
    public Task<List<GenStorageUserObject>> GetSetByIds(List<int> ids)
    {

        IEnumerable<GenStorageUser> genStorageUsers = _context.Set<GenStorageUser>()
        .Join(ids,
            storageUser => storageUser.Id,
            idsObject => idsObject,
            (storageUser, idsObject) => new { storageUser, idsObject })
        .Where(h => h.storageUser.Eid == _global.Eid && h.storageUser.Active)
        .Select(h => h.storageUser);
        
        return Task.FromResult(_mapper.Map<List<GenStorageUserObject>>(genStorageUsers));
    }

    public Task<List<ViewGenStorageUserObject>> GetFullSetByIds(List<int> ids)
    {

        IEnumerable<ViewGenStorageUser> genStorageUsers = _context.Set<ViewGenStorageUser>()
        .Join(ids,
            storageUser => storageUser.Id,
            idsObject => idsObject,
            (storageUser, idsObject) => new { storageUser, idsObject })
        .Where(h => h.storageUser.Eid == _global.Eid && h.storageUser.Active)
        .Select(h => h.storageUser);
        
        return Task.FromResult(_mapper.Map<List<ViewGenStorageUserObject>>(genStorageUsers));
    }

    public Task<List<ViewGenStorageUserBaseObject>> GetBaseSetByIds(List<int> ids)
    {

        IEnumerable<ViewGenStorageUserBase> genStorageUsers = _context.Set<ViewGenStorageUserBase>()
        .Join(ids,
            storageUser => storageUser.Id,
            idsObject => idsObject,
            (storageUser, idsObject) => new { storageUser, idsObject })
        .Where(h => h.storageUser.Eid == _global.Eid && h.storageUser.Active)
        .Select(h => h.storageUser);
        
        return Task.FromResult(_mapper.Map<List<ViewGenStorageUserBaseObject>>(genStorageUsers));
    }

    /// <summary>
    /// The keyword comes first here but is passed last to GetAllData. The stored-procedure name and
    /// the foreign value are passed on unchanged, as null when they are left out.
    /// </summary>
    public async Task<List<GenStorageUserObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<GenStorageUserObject>>(await GetAllData<GenStorageUser>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewGenStorageUserObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewGenStorageUserObject>>(await GetAllData<ViewGenStorageUser>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewGenStorageUserBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewGenStorageUserBaseObject>>(await GetAllData<ViewGenStorageUserBase>(spName, foreignValue, cmmKeyword));
    #endregion

    #region INSERT

    /// <summary>
    /// A bulk insert that returns no row turns into a BadRequest ApiException instead of a null
    /// result.
    /// </summary>
    public async Task<GenStorageUserObject> Insert(GenStorageUserObject input)
        => (await BulkInsert(new List<GenStorageUserObject>(1) { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

    /// <summary>
    /// The base generic overload does the insert, and its result is mapped back to the object
    /// model.
    /// </summary>
    public async Task<List<GenStorageUserObject>> BulkInsert(List<GenStorageUserObject> input)
        => _mapper.Map<List<GenStorageUserObject>>(await BulkInsert<GenStorageUserObject>(input));
    #endregion

    #region MODIFY

    public async Task Update(GenStorageUserObject input)
    {
        // The result is thrown away. The call only makes a missing, inactive or other-tenant
        // record fail with 404 before anything is written.
        await GetById(input.Id);
        await BulkUpdate(new List<GenStorageUserObject>(1) { input });
    }

    /// <summary>
    /// Unlike Update, this runs no existence or tenant check on the items before passing them on.
    /// </summary>
    public async Task BulkUpdate(List<GenStorageUserObject> input)
        => await BulkUpdate<GenStorageUserObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds records of the current tenant, active or not, so only such a record
        // reaches the Active call. Any other id gives a 404.
        GenStorageUserObject genStorageUser = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // The id from the found record equals the one passed in, so the call runs only after the
        // tenant check has passed.
        await Active(genStorageUser.Id, active);
    }

    /// <summary>
    /// Active storages of the current tenant linked, by an active link, to any of the users; each
    /// storage once.
    /// </summary>
    public async Task<List<GenStorageObject>> GetStoragesByIdsUser(List<int> idsUser)
    {
        // Links and storages are both limited to the current tenant and to active rows. Distinct
        // collapses a storage that is linked to several of the given users; for example, users 1
        // and 2 both linked to storage 5 give storage 5 once. An empty idsUser gives an empty
        // list.
        List<GenStorage> storages = await _context.Set<GenStorageUser>()
            .Where(storageUser => idsUser.Contains(storageUser.IdUser) && storageUser.Eid == _global.Eid && storageUser.Active)
            .Join(_context.Set<GenStorage>().Where(storage => storage.Eid == _global.Eid && storage.Active),
                storageUser => storageUser.IdStorage,
                storage => storage.Id,
                (storageUser, storage) => storage)
            .Distinct()
            .ToListAsync();

        return _mapper.Map<List<GenStorageObject>>(storages);
    }

    #endregion
}
