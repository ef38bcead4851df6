/*
 * Serves session activity records in three shapes: the entity, a full view and a base view. Every
 * lookup compares each record's Eid with the one held by Global. Lookups other than the SetActive
 * ones also require Active. Single reads and GetAll go through the base repository's helpers,
 * while id-set reads join the EF context against the id list; results are mapped with AutoMapper.
 * Single Insert and Update wrap the bulk writes, and Update first proves the record exists through
 * GetById. Activation resolves the record, then calls the base Active by its id.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
	/// <summary>
	/// The three generic arguments are the entity and its two views; each method family picks one
	/// of them as its source.
	/// </summary>
	public class SessionActivityService : BaseRepository<ProSessionActivity, ViewProSessionActivity, ViewProSessionActivityBase, CYDEVEXContext>
	{
		private readonly ILogger<SessionActivityService> _logger;
		private readonly CYDEVEXContext _context;
		/// <summary>
		/// Its Eid is read again on every query, so each call filters by whatever value it holds at
		/// that time.
		/// </summary>
		private readonly Global _global;
		private readonly IMapper _mapper;
		/// <summary>
		/// The base constructor runs before this body, so it receives context and global before
		/// their null checks here.
		/// </summary>
		public SessionActivityService(ILogger<SessionActivityService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}
		/// <summary>
		/// Tenant and Active filters apply to every GetBy lookup. Only the first match is
		/// returned, and no match throws NotFound.
		/// </summary>
		public async Task<ProSessionActivityObject> GetById(int id)
		{
			var data = await GetFilteredAsync(x => x.Id == id
				&& x.Eid == _global.Eid
				&& x.Active);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}
		public async Task<ViewProSessionActivityObject> GetFullById(int id)
		{
			var data = await GetViewFilteredAsync(x => x.Id == id
				&& x.Eid == _global.Eid
				&& x.Active);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}
		public async Task<ViewProSessionActivityBaseObject> GetBaseById(int id)
		{
			var data = await GetViewBaseFilteredAsync(x => x.Id == id
				&& x.Eid == _global.Eid
				&& x.Active);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}

		/// <summary>
		/// Unlike GetById, ids that are missing, inactive or from another tenant are dropped
		/// without an error, and an empty list yields an empty result.
		/// </summary>
		public Task<List<ProSessionActivityObject>> GetSetByIds(List<int> ids)
		{
			// A duplicate id in the list repeats its record. For example, ids [3, 3, 7] with
			// record 7 inactive return record 3 twice and nothing for 7.
			var data = _context.Set<ProSessionActivity>()
				.Join(
					ids,
					sessionActivity => sessionActivity.Id,
					idsObject => idsObject,
					(sessionActivity, idsObject) => new
					{
						sessionActivity,
						idsObject
					})
				.Where(h => h.sessionActivity.Eid == _global.Eid &&
					h.sessionActivity.Active)
				.Select(h => h.sessionActivity);
			// The query runs when the mapper enumerates it, on the calling thread. Task.FromResult
			// only wraps the finished list.
			return Task.FromResult(_mapper.Map<List<ProSessionActivityObject>>(data));
		}

		public Task<List<ViewProSessionActivityObject>> GetFullSetByIds(List<int> ids)
		{
			// Same join, filter and error-free handling as GetSetByIds, read from the full view.
			var data = _context.Set<ViewProSessionActivity>()
				.Join(
					ids,
					sessionActivity => sessionActivity.Id,
					idsObject => idsObject,
					(sessionActivity, idsObject) => new
					{
						sessionActivity,
						idsObject
					})
				.Where(h => h.sessionActivity.Eid == _global.Eid &&
					h.sessionActivity.Active)
				.Select(h => h.sessionActivity);
			return Task.FromResult(_mapper.Map<List<ViewProSessionActivityObject>>(data));
		}

		public Task<List<ViewProSessionActivityBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			// Same join, filter and error-free handling as GetSetByIds, read from the base view.
			var data = _context.Set<ViewProSessionActivityBase>()
				.Join(
					ids,
					sessionActivity => sessionActivity.Id,
					idsObject => idsObject,
					(sessionActivity, idsObject) => new
					{
						sessionActivity,
						idsObject
					})
				.Where(h => h.sessionActivity.Eid == _global.Eid &&
					h.sessionActivity.Active)
				.Select(h => h.sessionActivity);
			return Task.FromResult(_mapper.Map<List<ViewProSessionActivityBaseObject>>(data));
		}

		public async Task<ProSessionActivityObject> GetByCode(string code)
		{
			// The code is matched by exact equality. If several active records of the tenant share
			// a code, only the first returned is used.
			var data = await GetFilteredAsync(x => x.SessionActivityCode == code
				&& x.Eid == _global.Eid
				&& x.Active);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}
		public async Task<ViewProSessionActivityObject> GetFullByCode(string code)
		{
			var data = await GetViewFilteredAsync(x => x.SessionActivityCode == code
				&& x.Eid == _global.Eid
				&& x.Active);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}
		public async Task<ViewProSessionActivityBaseObject> GetBaseByCode(string code)
		{
			var data = await GetViewBaseFilteredAsync(x => x.SessionActivityCode == code
				&& x.Eid == _global.Eid
				&& x.Active);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}

		public async Task<List<ProSessionActivityObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			// The arguments reach GetAllData in a different order from this method's parameters:
			// spName, then foreignValue, then cmmKeyword.
			var data = await GetAllData<ProSessionActivity>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ProSessionActivityObject>>(data);
		}
		public async Task<List<ViewProSessionActivityObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = await GetAllData<ViewProSessionActivity>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ViewProSessionActivityObject>>(data);
		}
		public async Task<List<ViewProSessionActivityBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = await GetAllData<ViewProSessionActivityBase>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ViewProSessionActivityBaseObject>>(data);
		}

		public async Task<ProSessionActivityObject> Insert(ProSessionActivityObject input)
		{
			// Reuses the bulk path with a one-element list. An empty result there is reported as
			// InternalServerError rather than NotFound.
			var data = await BulkInsert([input]);
			return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError);
		}
		public async Task<List<ProSessionActivityObject>> BulkInsert(List<ProSessionActivityObject> input)
		{
			// Calls the base generic BulkInsert, then maps what it returns into a fresh list of
			// objects.
			var data = await BulkInsert<ProSessionActivityObject>(input);
			return _mapper.Map<List<ProSessionActivityObject>>(data);
		}

		public async Task Update(ProSessionActivityObject input)
		{
			// Used only as a guard; its result is discarded. It throws NotFound for an id that is
			// missing, from another tenant or inactive, so an inactive record cannot be changed
			// here until it is reactivated.
			await GetById(input.Id);
			await BulkUpdate([input]);
		}
		/// <summary>
		/// Unlike Update, this runs no existence or tenant check before handing the list to the
		/// base BulkUpdate.
		/// </summary>
		public async Task BulkUpdate(List<ProSessionActivityObject> input)
		{
			await BulkUpdate<ProSessionActivityObject>(input);
		}

		/// <summary>
		/// The lookup also matches inactive records, so a record that is already inactive is found
		/// here and can be switched back on by id.
		/// </summary>
		public async Task SetActiveById(int id, bool active)
		{
			// The lookup only validates the id. Active then receives the found record's id, which
			// equals the id passed in.
			var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
			await Active(item.Id, active);
		}
		/// <summary>
		/// Same rule as SetActiveById: the code must belong to a record of the current tenant,
		/// active or not, and the update then goes through its id.
		/// </summary>
		public async Task SetActiveByCode(string code, bool active)
		{
			// If codes repeat within the tenant, only the first match is switched.
			var item = (await GetFilteredAsync(x => x.SessionActivityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
			await Active(item.Id, active);
		}
	}
}
