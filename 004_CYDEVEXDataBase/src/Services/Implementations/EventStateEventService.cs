using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;

namespace CYDEVEX.DataBase.Services.Implementations;


/// <summary>
/// Data service for event-state records. Every read by id is limited to the current entity
/// (_global.Eid) and to active rows, whether it returns the full, view or base form.
/// </summary>
public class EventStateEventService  : BaseRepository<DisEventStateEvent, ViewDisEventStateEvent, ViewDisEventStateEventBase,CYDEVEXContext>
{
    private readonly ILogger<EventStateEventService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Utility.Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before the null checks below run, so a null
    /// there reaches the base first.
    /// </summary>
    public EventStateEventService(ILogger<EventStateEventService> logger, CYDEVEXContext context, Utility.Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Retrieves an EventStateEvent by its ID.
    /// </summary>
    /// <param name="id">The ID of the EventStateEvent to retrieve.</param>
    /// <returns>An EventStateEventObject representing the retrieved EventStateEvent.</returns>
    /// <exception cref="ApiException">Thrown when the EventStateEvent is not found.</exception>
    public async Task<DisEventStateEventObject> GetById(int id) =>
        (await GetFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    
    /// <summary>
    /// Retrieves a <see cref="ViewDisEventStateEventObject"/> by its ID.
    /// </summary>
    /// <param name="id">The ID of the <see cref="ViewDisEventStateEventObject"/> to retrieve.</param>
    /// <returns>The retrieved <see cref="ViewDisEventStateEventObject"/>.</returns>
    /// <exception cref="ApiException">Thrown when the <see cref="ViewDisEventStateEventObject"/> is not found.</exception>
    public async Task<ViewDisEventStateEventObject> GetFullById(int id) =>
        (await GetViewFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    
    /// <summary>
    /// Retrieves a <see cref="ViewDisEventStateEventBaseObject"/> by its ID.
    /// </summary>
    /// <param name="id">The ID of the <see cref="ViewDisEventStateEventBaseObject"/> to retrieve.</param>
    /// <returns>The retrieved <see cref="ViewDisEventStateEventBaseObject"/>.</returns>
    /// <exception cref="ApiException">Thrown when the <see cref="ViewDisEventStateEventBaseObject"/> is not found.</exception>
    public async Task<ViewDisEventStateEventBaseObject> GetBaseById(int id) =>
        (await GetViewBaseFilteredAsync(x =>
            x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    
    /// <summary>
    /// Retrieves a set of EventStateEventObject based on a list of IDs.
    /// </summary>
    /// <param name="ids">The list of IDs to retrieve the event state events for.</param>
    /// <returns>A list of EventStateEventObject.</returns>
	public Task<List<DisEventStateEventObject>> GetSetByIds(List<int> ids)
	{
		// This joins the database set with an in-memory id list. An empty list yields an empty
		// result. Ids with no active row in the current entity are left out without an error,
		// unlike GetById. An id listed twice comes back twice, because the join emits one row per
		// matching list entry.
		var data = from eventStateEvent in _context.Set<DisEventStateEvent>()
		join idsObject in ids on eventStateEvent.Id equals idsObject
		where eventStateEvent.Eid == _global.Eid && eventStateEvent.Active
		select eventStateEvent;
		// The query runs synchronously while it is mapped here. The returned task is already
		// complete, so the database work happens before the caller awaits.
		return Task.FromResult(_mapper.Map<List<DisEventStateEventObject>>(data));
	}
    
    /// <summary>
    /// Retrieves a list of ViewEventStateEventObject based on the given list of IDs.
    /// </summary>
    /// <param name="ids">The list of IDs to retrieve the ViewEventStateEventObject for.</param>
    /// <returns>A task representing the asynchronous operation. The task result contains a list of ViewEventStateEventObject.</returns>
	public Task<List<ViewDisEventStateEventObject>> GetFullSetByIds(List<int> ids)
	{
		var data = from eventStateEvent in _context.Set<ViewDisEventStateEvent>()
		join idsObject in ids on eventStateEvent.Id equals idsObject
		where eventStateEvent.Eid == _global.Eid && eventStateEvent.Active
		select eventStateEvent;
		// Same rules as GetSetByIds, applied to the view set: missing ids are dropped and
		// duplicate ids repeat rows.
		return Task.FromResult(_mapper.Map<List<ViewDisEventStateEventObject>>(data));
	}
    
    /// <summary>
    /// Retrieves a base set of data based on the provided list of IDs.
    /// </summary>
    /// <param name="ids">The list of IDs used to retrieve the data.</param>
    /// <returns>A task representing the asynchronous operation. The task result is a list of ViewDisEventStateEventBaseObject.</returns>
	public Task<List<ViewDisEventStateEventBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		var data = from eventStateEvent in _context.Set<ViewDisEventStateEventBase>()
		join idsObject in ids on eventStateEvent.Id equals idsObject
		where eventStateEvent.Eid == _global.Eid && eventStateEvent.Active
		select eventStateEvent;
		// Same rules as GetSetByIds, applied to the base view set.
		return Task.FromResult(_mapper.Map<List<ViewDisEventStateEventBaseObject>>(data));
	}
    
    /// <summary>
    /// Retrieves all EventStateEventObject items based on the provided cmmKeyword.
    /// </summary>
    /// <param name="cmmKeyword">The cmmKeyword used to filter the EventStateEventObject items.</param>
    /// <param name="spName">The name of the stored procedure to execute (optional).</param>
    /// <param name="foreignValue">The foreign value used for filtering the EventStateEventObject items (optional).</param>
    /// <returns>A list of EventStateEventObject items that match the provided cmmKeyword.</returns>
    public async Task<List<DisEventStateEventObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // GetAllData takes its arguments in the order spName, foreignValue, cmmKeyword, which is
        // not the order of this method's parameters. Keep that order when editing.
        var data = await GetAllData<DisEventStateEvent>(spName,foreignValue,cmmKeyword);
        return  _mapper.Map<List<DisEventStateEventObject>>(data);
    }
    
    /// <summary>
    /// Retrieves all instances of ViewEventStateEventObject based on the specified criteria.
    /// </summary>
    /// <param name="cmmKeyword">The cmmKeyword used to filter the results.</param>
    /// <param name="spName">The name of the stored procedure to execute (optional).</param>
    /// <param name="foreignValue">The foreign value used to filter the results (optional).</param>
    /// <returns>A list of ViewEventStateEventObject that match the specified criteria.</returns>
    public async Task<List<ViewDisEventStateEventObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Argument order differs from the signature here as well: spName, foreignValue,
        // cmmKeyword.
        var data = await GetAllData<ViewDisEventStateEvent>(spName,foreignValue,cmmKeyword);
        return  _mapper.Map<List<ViewDisEventStateEventObject>>(data);
    }
    
    /// <summary>
    /// Retrieves all base versions of EventStateEvent that match the provided criteria.
    /// </summary>
    /// <param name="cmmKeyword">The keyword used for common filtering.</param>
    /// <param name="spName">The name of the stored procedure to execute (optional).</param>
    /// <param name="foreignValue">The foreign value to filter on (optional).</param>
    /// <returns>A list of base versions of EventStateEvent that match the provided criteria.</returns>
    public async Task<List<ViewDisEventStateEventBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // Argument order differs from the signature here as well: spName, foreignValue,
        // cmmKeyword.
        var data = await GetAllData<ViewDisEventStateEventBase>(spName,foreignValue,cmmKeyword);
        return  _mapper.Map<List<ViewDisEventStateEventBaseObject>>(data);
    }
    
    /// <summary>
    /// Inserts a new event state object and returns the inserted object.
    /// </summary>
    /// <param name="input">The event state object to be inserted.</param>
    /// <returns>The inserted event state object.</returns>
    public async Task<DisEventStateEventObject> Insert(DisEventStateEventObject input)
    {
        // A single record goes through the bulk path as a one-element list. If that path returns
        // nothing, the insert is reported as BadRequest.
        var data = await BulkInsert([input]);
        return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }
    
    /// <summary>
    /// Inserts multiple rows of data into the DisEventStateEvent table.
    /// </summary>
    /// <param name="input">The list of DisEventStateEventObject objects to be inserted.</param>
    /// <returns>A list of DisEventStateEventObject objects representing the inserted data.</returns>
    public async Task<List<DisEventStateEventObject>> BulkInsert
		(List<DisEventStateEventObject> input)
	{
		// This calls the generic base BulkInsert. The result is then mapped to a new list of the
		// same object type.
		var data = _mapper.Map<List<DisEventStateEventObject>>(await BulkInsert<DisEventStateEventObject>(input));
		return data;
	}
    
    /// <summary>
    /// Updates an event state object in the database.
    /// </summary>
    /// <param name="input">The event state object to update.</param>
    public async Task Update(DisEventStateEventObject input)
    {
        // The lookup makes the update fail with NotFound unless the row exists, belongs to the
        // current entity and is active. Without it, BulkUpdate would run on any id.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    
    /// <summary>
    /// Performs a bulk update operation on a list of <see cref="DisEventStateEventObject"/>.
    /// </summary>
    /// <param name="input">The list of <see cref="DisEventStateEventObject"/> to be updated.</param>
    public async Task BulkUpdate(List<DisEventStateEventObject> input)
    {
        // Unlike Update, this does no per-row check for entity or active state before writing.
        await BulkUpdate<DisEventStateEventObject>(input);
    }
    
    /// <summary>
    /// Sets the active state of an event state event by its ID.
    /// </summary>
    /// <param name="id">The ID of the event state event.</param>
    /// <param name="active">A boolean value indicating whether the event state event is active or not.</param>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds inactive rows too. Because of that, an inactive record can be switched
        // back on through this method; a missing or other-entity id gives NotFound.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(data.Id, active);
    }
}
