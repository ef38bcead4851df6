/*
 * Reads, creates, updates and toggles clearance detail records, and maps each entity or view row
 * to its matching object type with AutoMapper. Each read comes in three shapes: the table entity,
 * the full view and the base view. Every id or code lookup filters on the tenant id held in the
 * shared Global instance. Single-record reads throw a NotFound ApiException when nothing matches,
 * while the set reads skip missing ids. Inserts and updates go through the bulk helpers of the
 * base repository, and Update first runs GetById as an existence check.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Serves clearance detail records scoped to the tenant in _global.Eid. Every lookup here except
/// the SetActive ones also requires Active, so inactive or other-tenant rows behave as if they did
/// not exist.
/// </summary>
public class DetailClearanceService : BaseRepository<AlqDetailClearance, ViewAlqDetailClearance,
	ViewAlqDetailClearanceBase, CYDEVEXContext>
{
	private readonly ILogger<DetailClearanceService> _logger;

	private readonly CYDEVEXContext _context;

	/// <summary>
	/// Its Eid is read inside each query predicate, so every call filters by whatever tenant the
	/// shared Global holds at that moment.
	/// </summary>
	private readonly Global _global;

	private readonly IMapper _mapper;

	#region Constructor

	/// <summary>
	/// The base constructor receives context and global before the null checks in the body run, so
	/// a null value there reaches the base class first.
	/// </summary>
	public DetailClearanceService(ILogger<DetailClearanceService> logger,
		CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
	{
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_context = context ?? throw new ArgumentNullException(nameof(context));
		_global = global ?? throw new ArgumentNullException(nameof(global));
		_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
	}

	#endregion

	#region GET

	public async Task<AlqDetailClearanceObject> GetById(int id)
	{
		// FirstOrDefault keeps the first match if the filter returns more than one row. No match
		// at all becomes a 404, and so does a matching id that is inactive or belongs to another
		// tenant.
		AlqDetailClearance detailClearance = (await GetFilteredAsync(
			x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
					?? throw new ApiException(StatusCodeEnum.NotFound);

		return _mapper.Map<AlqDetailClearanceObject>(detailClearance);
	}

	public async Task<ViewAlqDetailClearanceObject> GetFullById(int id)
	{
		ViewAlqDetailClearance detailClearance = (await GetViewFilteredAsync(
			x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
					?? throw new ApiException(StatusCodeEnum.NotFound);

		return _mapper.Map<ViewAlqDetailClearanceObject>(detailClearance);
	}

	public async Task<ViewAlqDetailClearanceBaseObject> GetBaseById(int id)
	{
		ViewAlqDetailClearanceBase detailClearance = (await GetViewBaseFilteredAsync(
			x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
					?? throw new ApiException(StatusCodeEnum.NotFound);

		return _mapper.Map<ViewAlqDetailClearanceBaseObject>(detailClearance);
	}

	/// <summary>
	/// Joining the table against the id list keeps only ids that exist, so unknown ids are dropped
	/// without error and an empty list gives an empty result. A duplicated id matches once per
	/// occurrence, so ids [3, 3] return record 3 twice. The query runs only when the mapper
	/// enumerates it, and the result is wrapped in a completed task rather than awaited.
	/// </summary>
	public Task<List<AlqDetailClearanceObject>> GetSetByIds(List<int> ids)
	{
		DbSet<AlqDetailClearance> query = _context.Set<AlqDetailClearance>();

		IEnumerable<AlqDetailClearance> queryResult = query
			.Join(
				ids,
				detailClearance => detailClearance.Id,
				idsObject => idsObject,
				(detailClearance, idsObject) => new { detailClearance, idsObject })
			.Where(h => h.detailClearance.Eid == _global.Eid && h.detailClearance.Active)
			.Select(h => h.detailClearance);

		return Task.FromResult(_mapper.Map<List<AlqDetailClearanceObject>>(queryResult));
	}

	/// <summary>
	/// Uses the same join and filter as GetSetByIds, applied to the full view rows.
	/// </summary>
	public Task<List<ViewAlqDetailClearanceObject>> GetFullSetByIds(List<int> ids)
	{
		DbSet<ViewAlqDetailClearance> query = _context.Set<ViewAlqDetailClearance>();

		IEnumerable<ViewAlqDetailClearance> queryResult = query
			.Join(
				ids,
				detailClearance => detailClearance.Id,
				idsObject => idsObject,
				(detailClearance, idsObject) => new { detailClearance, idsObject })
			.Where(h => h.detailClearance.Eid == _global.Eid && h.detailClearance.Active)
			.Select(h => h.detailClearance);

		return Task.FromResult(_mapper.Map<List<ViewAlqDetailClearanceObject>>(queryResult));
	}

	/// <summary>
	/// Uses the same join and filter again, over the base view, so missing ids are skipped rather
	/// than reported.
	/// </summary>
	public Task<List<ViewAlqDetailClearanceBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		var query = _context.Set<ViewAlqDetailClearanceBase>();

		var queryResult = query
			.Join(
				ids,
				detailClearance => detailClearance.Id,
				idsObject => idsObject,
				(detailClearance, idsObject) => new { detailClearance, idsObject })
			.Where(h => h.detailClearance.Eid == _global.Eid && h.detailClearance.Active)
			.Select(h => h.detailClearance);

		return Task.FromResult(_mapper.Map<List<ViewAlqDetailClearanceBaseObject>>(queryResult));
	}

	/// <summary>
	/// If several active rows of the tenant share the code, only the first row returned is mapped.
	/// If none match, the call throws 404.
	/// </summary>
	public async Task<AlqDetailClearanceObject> GetByCode(string code)
	{
		AlqDetailClearance detailClearance = (await GetFilteredAsync(x => x.DetailClearanceCode == code
			&& x.Eid == _global.Eid && x.Active)).FirstOrDefault()
					?? throw new ApiException(StatusCodeEnum.NotFound);

		return _mapper.Map<AlqDetailClearanceObject>(detailClearance);
	}

	public async Task<ViewAlqDetailClearanceObject> GetFullByCode(string code)
	{
		ViewAlqDetailClearance detailClearance = (await GetViewFilteredAsync(
			x => x.DetailClearanceCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
					?? throw new ApiException(StatusCodeEnum.NotFound);

		return _mapper.Map<ViewAlqDetailClearanceObject>(detailClearance);
	}

	public async Task<ViewAlqDetailClearanceBaseObject> GetBaseByCode(string code)
	{
		ViewAlqDetailClearanceBase detailClearance = (await GetViewBaseFilteredAsync(
			x => x.DetailClearanceCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
					?? throw new ApiException(StatusCodeEnum.NotFound);

		return _mapper.Map<ViewAlqDetailClearanceBaseObject>(detailClearance);
	}

	/// <summary>
	/// The arguments are forwarded to GetAllData in a different order (spName, foreignValue, then
	/// cmmKeyword), so keep that order in mind when changing the signature. The three GetAll
	/// variants differ only in the row type they load and map.
	/// </summary>
	public async Task<List<AlqDetailClearanceObject>> GetAll(string cmmKeyword,
		string? spName = null, int? foreignValue = null)
	{
		List<AlqDetailClearance> clearanceDetailList =
			await GetAllData<AlqDetailClearance>(spName, foreignValue, cmmKeyword);

		return _mapper.Map<List<AlqDetailClearanceObject>>(clearanceDetailList);
	}

	public async Task<List<ViewAlqDetailClearanceObject>> GetAllFull(string cmmKeyword,
		string? spName = null, int? foreignValue = null)
	{
		List<ViewAlqDetailClearance> clearanceDetailList =
			await GetAllData<ViewAlqDetailClearance>(spName, foreignValue, cmmKeyword);

		return _mapper.Map<List<ViewAlqDetailClearanceObject>>(clearanceDetailList);
	}

	public async Task<List<ViewAlqDetailClearanceBaseObject>> GetAllBase(string cmmKeyword,
		string? spName = null, int? foreignValue = null)
	{
		List<ViewAlqDetailClearanceBase> clearanceDetailList =
			await GetAllData<ViewAlqDetailClearanceBase>(spName, foreignValue, cmmKeyword);

		return _mapper.Map<List<ViewAlqDetailClearanceBaseObject>>(clearanceDetailList);
	}

	#endregion

	#region CRUD

	/// <summary>
	/// The single record is wrapped in a one-item list so it follows the same path as BulkInsert.
	/// An empty result from that path becomes a BadRequest instead of a null return.
	/// </summary>
	public async Task<AlqDetailClearanceObject> Insert(AlqDetailClearanceObject input)
	{
		List<AlqDetailClearanceObject> result = await BulkInsert([input]);

		return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
	}

	public async Task<List<AlqDetailClearanceObject>> BulkInsert(List<AlqDetailClearanceObject> input)
	{
		// The generic base BulkInsert returns the stored entities, which are then mapped back to
		// objects for the caller.
		List<AlqDetailClearance> newList = await BulkInsert<AlqDetailClearanceObject>(input);

		return _mapper.Map<List<AlqDetailClearanceObject>>(newList);
	}

	public async Task Update(AlqDetailClearanceObject input)
	{
		// GetById is called only for its 404, and its result is discarded. An id that is missing,
		// inactive or owned by another tenant stops the update before anything is written.
		await GetById(input.Id);

		await BulkUpdate([input]);
	}

	/// <summary>
	/// Unlike Update, this passes the whole list straight to the base helper, with no per-record
	/// existence, tenant or Active check here.
	/// </summary>
	public async Task BulkUpdate(List<AlqDetailClearanceObject> input)
	{
		await BulkUpdate<AlqDetailClearanceObject>(input);
	}

	public async Task SetActiveById(int id, bool active)
	{
		// The lookup does not require Active, so an id that is already inactive is found.
		// SetActiveById(id, true) therefore reactivates a deactivated record; other ids throw 404.
		AlqDetailClearanceObject detailClearance = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

		// Active is given the id from the found row rather than the caller's argument, though the
		// two are equal under this filter.
		await Active(detailClearance.Id, active);
	}

	public async Task SetActiveByCode(string code, bool active)
	{
		// The code is resolved to an id under the same tenant rule as GetByCode, but not its
		// Active rule, so inactive records are found too.
		AlqDetailClearanceObject detailClearance = (await GetFilteredAsync(x => x.DetailClearanceCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

		// Only the first row with that code in the tenant is toggled, even if other rows share the
		// code.
		await Active(detailClearance.Id, active);
	}

	#endregion
}
