using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility;

namespace CYDEVEX.DataBase.Services.Implementations;

public class JobtitleShipmentMailService : BaseRepository<SegJobtitleShipmentMail,
    ViewSegJobtitleShipmentMail, ViewSegJobtitleShipmentMailBase, CYDEVEXContext>
{
    private readonly ILogger<JobtitleShipmentMailService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;


    #region Constructors

    /// <summary>
    ///     Constructor
    /// </summary>
    public JobtitleShipmentMailService(ILogger<JobtitleShipmentMailService> logger,
        CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Each dependency is checked here so that a missing registration fails when the service is
        // built, not at first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion


    #region Select

    /// <summary>
    ///     Get the object by ID
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<SegJobtitleShipmentMailObject> GetById(int id)
    {
        // Matching on Eid and Active together means a record from another company, or one that is
        // deactivated, is reported as not found. No existing but hidden record is returned.
        var q = await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid
            && x.Active);
        // This reuses the result when it is already an array, so the query result is enumerated
        // only once.
        var enumerable = q as SegJobtitleShipmentMail[] ?? q.ToArray();
        // Only the first match is used. An empty result becomes NotFound and never a null.
        SegJobtitleShipmentMail obj = enumerable.FirstOrDefault() ??
                                     throw new ApiException(StatusCodeEnum.NotFound);
        return obj;
    }


    /// <summary>
    ///     Get the detail object by ID
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewSegJobtitleShipmentMailObject> GetFullById(int id)
    {
        // This applies the same company and active filter as GetById, but to the detail view.
        var q = await GetViewFilteredAsync(x => x.Id == id
                                          && x.Eid == _global.Eid
                                          && x.Active);
        var enumerable = q as ViewSegJobtitleShipmentMail[] ?? q.ToArray();
        ViewSegJobtitleShipmentMail obj = enumerable.FirstOrDefault() ??
                                         throw new ApiException(StatusCodeEnum.NotFound);
        return obj;
    }

    /// <summary>
    ///     Get the base detail object by ID
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewSegJobtitleShipmentMailBaseObject> GetBaseById(int id)
    {
        // This applies the same company and active filter, but to the base view.
        var q = await GetViewBaseFilteredAsync(x => x
                                                       .Id == id &&
                                                   x.Eid == _global.Eid
                                                   && x.Active);
        ViewSegJobtitleShipmentMailBase[] enumerable = q as ViewSegJobtitleShipmentMailBase[] ?? q.ToArray();
        ViewSegJobtitleShipmentMailBase obj = enumerable.FirstOrDefault() ??
                                  throw new ApiException(StatusCodeEnum.NotFound);
        return obj;
    }

    /// <summary>
    /// Gets the set by ids.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns><see cref="Task" /> of <see cref="SegJobtitleShipmentMailObject" /></returns>
    public Task<List<SegJobtitleShipmentMailObject>> GetSetByIds(List<int> ids)
    {
        // The query runs synchronously through ToList. The Task is already complete when it is
        // returned.
        DbSet<SegJobtitleShipmentMail> q = _context
            .Set<SegJobtitleShipmentMail>();

        // Joining on the given ids silently drops ids that are unknown, belong to another company
        // or are inactive. No error is raised for them. A duplicate id in the list yields the same
        // record twice. An empty list yields an empty result.
        IList<SegJobtitleShipmentMail> list =
            q.Join(ids, jobtitleShipmentMail => jobtitleShipmentMail.Id, idsObject => idsObject,
                    (jobtitleShipmentMail, idsObject) => new { jobtitleShipmentMail, idsObject })
                .Where(h => h.jobtitleShipmentMail.Eid == _global.Eid
                            && h.jobtitleShipmentMail.Active)
                .Select(h => h.jobtitleShipmentMail).ToList();

        return Task.FromResult(_mapper.Map<List<SegJobtitleShipmentMailObject>>(list));
    }

    /// <summary>
    /// Gets the detail set by ids.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns><see cref="Task" /> of <see cref="ViewSegJobtitleShipmentMailObject" /></returns>
    public Task<List<ViewSegJobtitleShipmentMailObject>> GetFullSetByIds(List<int> ids)
    {
        // This follows the same join and filter rules as GetSetByIds, but over the detail view.
        DbSet<ViewSegJobtitleShipmentMail> q = _context
            .Set<ViewSegJobtitleShipmentMail>();

        IList<ViewSegJobtitleShipmentMail> list =
            q.Join(ids, jobtitleShipmentMail => jobtitleShipmentMail.Id, idsObject => idsObject,
                    (jobtitleShipmentMail, idsObject) => new { jobtitleShipmentMail, idsObject })
                .Where(h => h.jobtitleShipmentMail.Eid == _global.Eid
                            && h.jobtitleShipmentMail.Active)
                .Select(h => h.jobtitleShipmentMail).ToList();

        return Task.FromResult(_mapper.Map<List<ViewSegJobtitleShipmentMailObject>>(list));
    }

    /// <summary>
    /// Gets the base set by ids.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns><see cref="Task" /> of <see cref="ViewSegJobtitleShipmentMailBaseObject" /></returns>
    public Task<List<ViewSegJobtitleShipmentMailBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // This follows the same join and filter rules as GetSetByIds, but over the base view.
        DbSet<ViewSegJobtitleShipmentMailBase> q = _context
            .Set<ViewSegJobtitleShipmentMailBase>();

        IList<ViewSegJobtitleShipmentMailBase> list =
            q.Join(ids, jobtitleShipmentMail => jobtitleShipmentMail.Id, idsObject => idsObject,
                    (jobtitleShipmentMail, idsObject) => new { jobtitleShipmentMail, idsObject })
                .Where(h => h.jobtitleShipmentMail.Eid == _global.Eid
                            && h.jobtitleShipmentMail.Active)
                .Select(h => h.jobtitleShipmentMail).ToList();

        return Task.FromResult(_mapper.Map<List<ViewSegJobtitleShipmentMailBaseObject>>(list));
    }

    #region Get All Methods

    /// <summary>
    ///     Get all values
    /// </summary>
    public async Task<List<SegJobtitleShipmentMailObject>> GetAll(string? cmmKeyword,
        string? spName = null, int? foreignValue = null)
    {
        // The base call takes the arguments in the order spName, foreignValue, cmmKeyword, which
        // differs from this method's parameter order.
        List<SegJobtitleShipmentMail> result = await GetAllData<SegJobtitleShipmentMail>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<SegJobtitleShipmentMailObject>>(result);
    }

    /// <summary>
    ///     Get detail list
    /// </summary>
    public async Task<List<ViewSegJobtitleShipmentMailObject>> GetAllFull(string? cmmKeyword,
        string? spName = null, int? foreignValue = null)
    {
        List<ViewSegJobtitleShipmentMail> result = await GetAllData<ViewSegJobtitleShipmentMail>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewSegJobtitleShipmentMailObject>>(result);
    }

    /// <summary>
    ///     Get detail base list
    /// </summary>
    public async Task<List<ViewSegJobtitleShipmentMailBaseObject>> GetAllBase(string? cmmKeyword,
        string? spName = null, 
        int? foreignValue = null)
    {
        List<ViewSegJobtitleShipmentMailBase> result = await GetAllData<ViewSegJobtitleShipmentMailBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewSegJobtitleShipmentMailBaseObject>>(result);
    }

    #endregion

    #endregion


    #region Insert

    /// <summary>
    ///     Creates the specified item.
    /// </summary>
    /// <param name="input">Object to be inserted</param>
    /// <exception cref="ApiException"></exception>
    public async Task<SegJobtitleShipmentMailObject> Insert(SegJobtitleShipmentMailObject input)
    {
        // A single insert is sent through the bulk path so that both follow one mapping and save
        // route.
        var list = await BulkInsert(new List<SegJobtitleShipmentMailObject>(1) { input });
        // If the bulk insert returns no rows, the result is reported as BadRequest instead of
        // null.
        return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Bulks the insert.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns><see cref="Task" /> of <see cref="SegJobtitleShipmentMailObject" /></returns>
    public async Task<List<SegJobtitleShipmentMailObject>> BulkInsert(List<SegJobtitleShipmentMailObject> input)
    {
        List<SegJobtitleShipmentMailObject> result =
            _mapper.Map<List<SegJobtitleShipmentMailObject>>(await BulkInsert<SegJobtitleShipmentMailObject>(input));
        return result;
    }

    #endregion


    #region Update

    /// <summary>
    /// Updates the specified input.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns><see cref="Task" /></returns>
    public async Task Update(SegJobtitleShipmentMailObject input)
    {
        // Existence is checked first, so an id that is unknown, belongs to another company or is
        // inactive fails with NotFound before anything is written. BulkUpdate called directly
        // does no such check.
        await GetById(input.Id);
        await BulkUpdate(new List<SegJobtitleShipmentMailObject>(1) { input });
    }

    /// <summary>
    /// Bulks the update.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns><see cref="Task" /></returns>
    public async Task BulkUpdate(List<SegJobtitleShipmentMailObject> input)
    {
        await BulkUpdate<SegJobtitleShipmentMailObject>(input);
    }

    /// <summary>
    ///     Sets the active by ID
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds active and inactive records in the current company, so a record that
        // is already inactive can be switched back on. Any other id throws NotFound before Active
        // is called.
        SegJobtitleShipmentMailObject obj = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        // The id from the loaded record is passed on, not the caller's value. Active only ever
        // receives an id that passed the company filter.
        await Active(obj.Id, active);
    }

    #endregion
}
