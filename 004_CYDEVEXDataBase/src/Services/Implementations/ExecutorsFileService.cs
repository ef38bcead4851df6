/*
 * Reads, inserts, updates and toggles executor file records for the current Eid, mapping results
 * through AutoMapper into object models. Single lookups use the base filtered helpers and turn an
 * empty result into an ApiException with NotFound. Set lookups join the table or view to a
 * caller's list of ids. Writes go through the base class's generic bulk insert and update, and
 * Update calls GetById first as an existence check. Global supplies the Eid read inside each id
 * filter here.
 */
using System.Collections.Generic;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Data access for executor file records in three shapes: the entity, a full view and a base view.
/// Every lookup by id filters on the caller's Eid and, except in SetActiveById, on Active, so
/// records of another tenant and inactive records both look absent.
/// </summary>
public class ExecutorsFileService(ILogger<ExecutorsFileService> logger, CYDEVEXContext context, Global global, IMapper mapper) :
	BaseRepository<ProExecutorsFile, ViewProExecutorsFile, ViewProExecutorsFileBase, CYDEVEXContext>(
		context: context, global: global)
{
	/// <summary>
	/// Each dependency is checked at construction, so a null one throws ArgumentNullException
	/// before the service can be used.
	/// </summary>
	private readonly ILogger<ExecutorsFileService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
	private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
	private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
	private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

	public async Task<ProExecutorsFileObject> GetById(int id)
	{
		// FirstOrDefault takes the first match; when no record matches this id, Eid and Active
		// flag, the null falls through to the NotFound throw.
		return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
		       throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
	}

	public async Task<ViewProExecutorsFileObject> GetFullById(int id)
	{
		return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
			throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
	}
	public async Task<ViewProExecutorsFileBaseObject> GetBaseById(int id)
	{
		return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
			throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
	}

	/// <summary>
	/// The join keeps only records whose id is in the list, then the Eid and Active filter drops
	/// the rest; an empty list gives an empty result, an id listed twice yields its record twice,
	/// and unknown ids are skipped without an error.
	/// </summary>
	public Task<List<ProExecutorsFileObject>> GetSetByIds(List<int> ids)
	{
		var setQuery = _context.Set<ProExecutorsFile>();
		var idsObject = ids;
		var result = setQuery
			.Join(idsObject, executorsFile => executorsFile.Id, idsObject => idsObject,
				(executorsFile, idsObject) => new { executorsFile, idsObject })
			.Where(h => h.executorsFile.Eid == _global.Eid && h.executorsFile.Active)
			.Select(h => h.executorsFile);
			// Mapping the query to a list enumerates it before the already completed task is
			// returned, so the query runs synchronously on the caller's thread.
			return Task.FromResult(_mapper.Map<List<ProExecutorsFileObject>>(result));
	}
	/// <summary>
	/// Same join and filter as GetSetByIds, run against the full view instead of the entity table.
	/// </summary>
	public Task<List<ViewProExecutorsFileObject>> GetFullSetByIds(List<int> ids)
	{
		var setQuery = _context.Set<ViewProExecutorsFile>();
		var idsObject =  ids;
		var result = setQuery
			.Join(idsObject, executorsFile => executorsFile.Id, idsObject => idsObject,
				(executorsFile, idsObject) => new { executorsFile, idsObject })
			.Where(h => h.executorsFile.Eid == _global.Eid && h.executorsFile.Active)
			.Select(h => h.executorsFile);
			return Task.FromResult(_mapper.Map<List<ViewProExecutorsFileObject>>(result));
	}
	public Task<List<ViewProExecutorsFileBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		var setQuery = _context.Set<ViewProExecutorsFileBase>();
		var idsObject = ids;
		var result = setQuery
			.Join(idsObject, executorsFile => executorsFile.Id, idsObject => idsObject,
				(executorsFile, idsObject) => new { executorsFile, idsObject })
			.Where(h => h.executorsFile.Eid == _global.Eid && h.executorsFile.Active)
			.Select(h => h.executorsFile);
			return Task.FromResult(_mapper.Map<List<ViewProExecutorsFileBaseObject>>(result));
	}

	public async Task<List<ProExecutorsFileObject>> GetAll(string cmmKeyword, string? spName = null,
		int? foreignValue = null)
	{
		// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which
		// differs from this method's own parameter order.
		return _mapper.Map<List<ProExecutorsFileObject>>(await this.GetAllData<ProExecutorsFile>(spName, foreignValue, cmmKeyword));
	}

	public async Task<List<ViewProExecutorsFileObject>> GetAllFull(string cmmKeyword, string? spName = null,
		int? foreignValue = null)
	{
		return _mapper.Map<List<ViewProExecutorsFileObject>>(await this.GetAllData<ViewProExecutorsFile>(spName, foreignValue, cmmKeyword));
	}
	public async Task<List<ViewProExecutorsFileBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
		int? foreignValue = null)
	{
		return _mapper.Map<List<ViewProExecutorsFileBaseObject>>(await this.GetAllData<ViewProExecutorsFileBase>(spName, foreignValue, cmmKeyword));
	}

	public async Task<ProExecutorsFileObject> Insert(ProExecutorsFileObject input)
	{
		// A single record goes through BulkInsert as a one-item list; if that returns nothing,
		// BadRequest is thrown rather than a null being returned.
		return (await BulkInsert(new List<ProExecutorsFileObject> { input })).FirstOrDefault() ??
		       throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
	}

	public async Task<List<ProExecutorsFileObject>> BulkInsert(List<ProExecutorsFileObject> input)
	{
		// The explicit type argument selects the base class's generic BulkInsert rather than this
		// non-generic method, so the call does not recurse.
		return _mapper.Map<List<ProExecutorsFileObject>>(await this.BulkInsert<ProExecutorsFileObject>(input));
	}

	public async Task Update(ProExecutorsFileObject input)
	{
		// The result is discarded; this call only throws NotFound when the id is missing, inactive
		// or under another Eid, so nothing is written then. Calling BulkUpdate directly skips this
		// check.
		await GetById(input.Id);
		await this.BulkUpdate(new List<ProExecutorsFileObject> { input });
	}

	public async Task BulkUpdate(List<ProExecutorsFileObject> input)
	{
		// As in BulkInsert, the type argument routes the call to the base generic method instead
		// of back into this one.
		await this.BulkUpdate<ProExecutorsFileObject>(input);
	}

	public async Task SetActiveById(int id, bool active)
	{
		// The lookup finds inactive records too, so an inactive record doesn't throw NotFound here
		// and can be reactivated through this method.
		var executorsFile = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
		// The found record's id, which equals the requested id, goes to the base Active method
		// together with the new flag.
		await Active(executorsFile.Id, active);
	}
}
