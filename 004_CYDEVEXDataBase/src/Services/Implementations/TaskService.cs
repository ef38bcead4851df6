#pragma warning disable ASP0005

using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service déclaré sur un objet DB Entity => Doctask
/// </summary>
public class TaskService : BaseRepository<DocTask, ViewDocTask, ViewDocTaskBase, CYDEVEXContext>
{
    #region [MainAttributes and Constructor]

    private readonly ILogger<TaskService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Utility.Global _global;
    private readonly IMapper _mapper;


    /// <summary>
    /// Every dependency is required. The context and global are also passed to the base repository,
    /// which relies on _global.Eid for tenant scoping.
    /// </summary>
    public TaskService(ILogger<TaskService> logger, CYDEVEXContext context, Utility.Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion
    #region [Querie]

    public async Task<DocTaskObject> GetById(int id)
    {
        // Every read is limited to the current tenant (_global.Eid) and to active rows. A task in
        // another tenant and an inactive task therefore both come back as 404.
        var list = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocTaskObject> GetFullById(int id)
    {
        var list = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocTaskBaseObject> GetBaseById(int id)
    {
        var list = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Both the Eid and the Active filter are applied after the join, so ids that belong to another
    /// tenant or to an inactive task are dropped silently rather than raising NotFound. Duplicate
    /// ids in the list yield the same task more than once.
    /// </summary>
    public Task<List<DocTaskObject>> GetSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<DocTask>(); //On ne filtre pas ici, car c'est le join qui est le filtre principal
        var list = dbSet.Join(ids, task => task.Id, idsObject => idsObject, (task, idsObject) => new { task, idsObject })
            .Where(h => h.task.Eid == _global.Eid && h.task.Active == true)
           .Select(h => h.task);

        // The query is enumerated synchronously inside Map and wrapped in a completed Task, so the
        // database call blocks the caller's thread.
        return Task.FromResult(_mapper.Map<List<DocTaskObject>>(list));
    }

    public Task<List<ViewDocTaskObject>> GetFullSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewDocTask>(); //On ne filtre pas ici, car c'est le join qui est le filtre principal
        var list = dbSet.Join(ids, task => task.Id, idsObject => idsObject, (task, idsObject) => new { task, idsObject })
            .Where(h => h.task.Eid == _global.Eid && h.task.Active == true)
           .Select(h => h.task);

        return Task.FromResult(_mapper.Map<List<ViewDocTaskObject>>(list));
    }

    public Task<List<ViewDocTaskBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dbSet = _context.Set<ViewDocTaskBase>(); //On ne filtre pas ici, car c'est le join qui est le filtre principal
        var list = dbSet.Join(ids, task => task.Id, idsObject => idsObject, (task, idsObject) => new { task, idsObject })
            .Where(h => h.task.Eid == _global.Eid && h.task.Active == true)
           .Select(h => h.task);

        return Task.FromResult(_mapper.Map<List<ViewDocTaskBaseObject>>(list));
    }

    /// <summary>
    /// A null code becomes an equality test against null, so in practice it matches no row and ends
    /// in 404. If several active tasks share a code, only the first returned is used.
    /// </summary>
    public async Task<DocTaskObject> GetByCode(string? code)
    {
        var list = await GetFilteredAsync(x => x.TaskCode == code && x.Eid == _global.Eid && x.Active);
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocTaskObject> GetFullByCode(string? code)
    {
        var list = await GetViewFilteredAsync(x => x.TaskCode == code && x.Eid == _global.Eid && x.Active);
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocTaskBaseObject> GetBaseByCode(string? code)
    {
        var list = await GetViewBaseFilteredAsync(x => x.TaskCode == code && x.Eid == _global.Eid && x.Active);
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>Retrieve a list of all DocTask.</summary>
    /// <param name="cmmKeyword">A string transmit by the cmm Grid (cf Cmm.PackGet). (contains all pagger, sort, filter, user infomartion)</param>
    /// <param name="spName">if send the Method use the StoredProcedure else if null use Linq</param>
    /// <param name="foreignValue">FK integer value (or parent id) : if spName != null and foreignValue == null use cmmKeyword to give parentId</param>
    /// <returns>The list of DocTask.</returns>
    public async Task<List<DocTaskObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // With spName null the base reads through LINQ. Otherwise it calls the stored procedure,
        // and foreignValue, or the keyword when it is null, supplies the parent id.
        var list = await GetAllData<DocTask>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DocTaskObject>>(list);
    }

    /// <summary>Retrieve a list of all DocTask with relation.</summary>
    /// <param name="cmmKeyword">A string transmit by the cmm Grid (cf Cmm.PackGet). (contains all pagger, sort, filter, user infomartion)</param>
    /// <param name="spName">if send the Method use the StoredProcedure else if null use Linq</param>
    /// <param name="foreignValue">FK integer value (or parent id) : if spName != null and foreignValue == null use cmmKeyword to give parentId</param>
    /// <returns>The list of DocTask with relation.</returns>
    public async Task<List<ViewDocTaskObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var list = await GetAllData<ViewDocTask>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocTaskObject>>(list);
    }

    /// <summary>Retrieve a list of all DocTask base.</summary>
    /// <param name="cmmKeyword">A string transmit by the cmm Grid (cf Cmm.PackGet). (contains all pagger, sort, filter, user infomartion)</param>
    /// <param name="spName">if send the Method use the StoredProcedure else if null use Linq</param>
    /// <param name="foreignValue">FK integer value (or parent id) : if spName != null and foreignValue == null use cmmKeyword to give parentId</param>
    /// <returns>The list of DocTask.</returns>
    public async Task<List<ViewDocTaskBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var list = await GetAllData<ViewDocTaskBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocTaskBaseObject>>(list);
    }

    #endregion
    #region [Commands]

    public async Task<DocTaskObject> Insert(DocTaskObject input)
    {
        var list = await BulkInsert(new List<DocTaskObject>(1) { input });
        // When the base insert returns nothing for the single input, the result is reported as a
        // 400 rather than as null.
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocTaskObject>> BulkInsert(List<DocTaskObject> input)
    {
        var output = _mapper.Map<List<DocTaskObject>>(await base.BulkInsert(input));
        return output;
    }

    public async Task Update(DocTaskObject input)
    {
        // This read exists only to check that the row is in the current tenant and active before
        // the write. It throws 404 otherwise. BulkUpdate called directly skips this check.
        await GetById(input.Id);
        await BulkUpdate(new List<DocTaskObject>(1) { input });
    }

    public async Task BulkUpdate(List<DocTaskObject> input)
    {
        await base.BulkUpdate(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup enforces only the tenant filter, so an inactive task can still be found
        // and reactivated. A task in another tenant throws 404.
        var list = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var obj = list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(obj.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
        // The same rule applies by code: any task of the current tenant can be reached,
        // and the Id of the first match is the row that changes.
        var list = await GetFilteredAsync(x => x.TaskCode == code && x.Eid == _global.Eid);
        var obj = list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(obj.Id, active);
    }
    #endregion
}
