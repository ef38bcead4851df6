/*
 * Reads, inserts, updates and activates or deactivates sender mail records for the current tenant.
 * It works over three shapes: the entity, a full view and a base view. Single lookups filter
 * through the base class helpers and turn a missing row into a NotFound ApiException. Set lookups
 * join the matching table against the caller's id list and map the rows with AutoMapper. Writes go
 * to the base bulk methods, and Insert and Update wrap their input in a one-item list.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
	/// <summary>
	/// Sender mail settings scoped to the current tenant (_global.Eid). Every lookup here,
	/// except in the SetActive methods, also requires Active, so inactive records act as
	/// missing.
	/// </summary>
	public class SenderMailService : BaseRepository<GenSenderMail, ViewGenSenderMail, ViewGenSenderMailBase, CYDEVEXContext>
  {
		private readonly ILogger<SenderMailService> _logger;
		private readonly CYDEVEXContext _context;
		private readonly Global _global;
		private readonly IMapper _mapper;

		public SenderMailService(
			ILogger<SenderMailService> logger,
			CYDEVEXContext context,
			Global global,
			IMapper mapper) : base(context, global)
		{
			// The base constructor has already received context and global by the time these
			// checks run, so a null there reaches the base before this throws.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}

		#region Select
		public async Task<GenSenderMailObject> GetById(int id)
		{
				// FirstOrDefault keeps only the first match, and the null-coalescing throw means
				// callers never get null back.
				return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

    public async Task<ViewGenSenderMailObject> GetFullById(int id)
    {
      return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewGenSenderMailBaseObject> GetBaseById(int id)
    {
      return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids with no row, or with a row from another tenant or an inactive row, are dropped without
    /// error, so the result can be shorter than ids. An empty list gives an empty result. A
    /// repeated id yields that record once per occurrence, because Join pairs every matching list
    /// entry.
    /// </summary>
    public Task<List<GenSenderMailObject>> GetSetByIds(List<int> ids)
		{
			// The query runs during Map, inside this call, and Task.FromResult returns an already
			// completed task rather than awaiting database work.
			return Task.FromResult(_mapper.Map<List<GenSenderMailObject>>(_context.Set<GenSenderMail>()
				.Join(ids, senderMail => senderMail.Id, idsObject => idsObject, (senderMail, idsObject) => new { senderMail, idsObject })
				.Where(h => h.senderMail.Eid == _global.Eid && h.senderMail.Active)
				.Select(h => h.senderMail)));
		}
		public Task<List<ViewGenSenderMailObject>> GetFullSetByIds(List<int> ids)
		{
			return Task.FromResult(_mapper.Map<List<ViewGenSenderMailObject>>(_context.Set<ViewGenSenderMail>()
				.Join(ids, senderMail => senderMail.Id, idsObject => idsObject, (senderMail, idsObject) => new { senderMail, idsObject })
				.Where(h => h.senderMail.Eid == _global.Eid && h.senderMail.Active)
				.Select(h => h.senderMail)));
		}

		public Task<List<ViewGenSenderMailBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			return Task.FromResult(_mapper.Map<List<ViewGenSenderMailBaseObject>>(_context.Set<ViewGenSenderMailBase>()
				.Join(ids, senderMail => senderMail.Id, idsObject => idsObject, (senderMail, idsObject) => new { senderMail, idsObject })
				.Where(h => h.senderMail.Eid == _global.Eid && h.senderMail.Active)
				.Select(h => h.senderMail)));
		}

		public async Task<GenSenderMailObject> GetByCode(string code)
		{
			// If more than one active record in the tenant shares this code, only the first
			// returned match is used.
			return (await GetFilteredAsync(x => x.SenderMailCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

    public async Task<ViewGenSenderMailObject> GetFullByCode(string code)
	 {
			return (await GetViewFilteredAsync(x => x.SenderMailCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewGenSenderMailBaseObject> GetBaseByCode(string code)
	  {
			return (await GetViewBaseFilteredAsync(x => x.SenderMailCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}
		#region GetAll
		/// <summary>
		/// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which
		/// differs from the order of this method's own parameters.
		/// </summary>
		public async Task<List<GenSenderMailObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
		{
			return _mapper.Map<List<GenSenderMailObject>>(await GetAllData<GenSenderMail>(spName, foreignValue, cmmKeyword));
		}

		public async Task<List<ViewGenSenderMailObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
		{
			return _mapper.Map<List<ViewGenSenderMailObject>>(await GetAllData<ViewGenSenderMail>(spName, foreignValue, cmmKeyword));
		}

    public async Task<List<ViewGenSenderMailBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
      return _mapper.Map<List<ViewGenSenderMailBaseObject>>(await GetAllData<ViewGenSenderMailBase>(spName, foreignValue, cmmKeyword));
    }
    #endregion
    #endregion
    #region Insert
    public async Task<GenSenderMailObject> Insert(GenSenderMailObject input)
		{
			// If the bulk insert returns no rows, the empty result becomes a BadRequest
			// ApiException instead of a null.
			return (await BulkInsert(new() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
		}
		public async Task<List<GenSenderMailObject>> BulkInsert(List<GenSenderMailObject> input)
		{
			// Calls the generic base overload with the object type, then maps what it returns back
			// to GenSenderMailObject.
			return _mapper.Map<List<GenSenderMailObject>>(await BulkInsert<GenSenderMailObject>(input));
		}
    #endregion
    #region Update
    public async Task Update(GenSenderMailObject input)
		{
			// The result is discarded; the call exists to throw NotFound before writing when the
			// id is unknown, belongs to another tenant or is inactive.
			_ = await GetById(input.Id);
			await BulkUpdate(new() { input });
		}

		/// <summary>
		/// Unlike Update, this runs no existence or tenant check on the items before handing them
		/// to the base update.
		/// </summary>
		public async Task BulkUpdate(List<GenSenderMailObject> input)
		{
			await BulkUpdate<GenSenderMailObject>(input);
		}
    #endregion
    #region Active
    public async Task SetActiveById(int id, bool active)
    {
			// The lookup also finds inactive records, so an inactive id reaches Active instead of
			// being reported as not found here.
			var senderMail = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			// Passes the id of the stored record that was found, not the caller's input.
			await Active(senderMail.Id, active);
    }

    public async Task SetActiveByCode(string code, bool active)
    {
      // Same rule as SetActiveById: a record with this code reaches Active, active or not.
      var senderMail = (await GetFilteredAsync(x => x.SenderMailCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
      // As with SetActiveById, only the first record matching the code is changed when several
      // share it.
      await Active(senderMail.Id, active);
    }
    #endregion
  }
}
