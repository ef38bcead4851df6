/*
 * Reads and writes GuiDetailBlockHome records for the current tenant, offering each lookup in
 * three shapes: the table entity, the ViewGuiDetailBlockHome view and the
 * ViewGuiDetailBlockHomeBase view. Single-record lookups go through the inherited filtered-query
 * helpers and throw NotFound on no match. The by-ids lookups build their own LINQ join against
 * _context and map the rows with AutoMapper. Writes go through the inherited bulk insert and
 * update routines, so Insert and Update just wrap one object in a list. Activation changes look
 * the record up first and then pass its id to the inherited Active method.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
namespace CYDEVEX.DataBase.Services.Implementations
{
	/// <summary>
	/// Every Get lookup here restricts results to the tenant in _global.Eid and to rows marked Active.
	/// </summary>
	public class DetailBlockHomeService : BaseRepository<GuiDetailBlockHome, ViewGuiDetailBlockHome, ViewGuiDetailBlockHomeBase, CYDEVEXContext>

    {
		#region Private Properties

		private readonly ILogger<DetailBlockHomeService> _logger;
		/// <summary>
		/// Queried directly by the by-ids lookups; the same context instance is also handed to the
		/// base repository.
		/// </summary>
		private readonly CYDEVEXContext _context;
		/// <summary>
		/// Supplies the Eid compared in every lookup here, and is also passed to the base
		/// repository.
		/// </summary>
		private readonly Global _global;
		private readonly IMapper _mapper;


		#endregion

		#region Public Constructors

		public DetailBlockHomeService(ILogger<DetailBlockHomeService> logger,
										CYDEVEXContext context,
										Global global,
										IMapper mapper) : base(context, global)
		{

			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}

		#endregion

		public async Task<GuiDetailBlockHomeObject> GetById(int id)
		{
			// Single-record lookups throw NotFound rather than returning null, so callers need
			// no null check.
			var response = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

			return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}
		public async Task<ViewGuiDetailBlockHomeObject> GetFullById(int id)
		{
			// Same filter as GetById, but reads the ViewGuiDetailBlockHome view, so the fields
			// returned are those of that view rather than the table.
			var response = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

			return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewGuiDetailBlockHomeBaseObject> GetBaseById(int id)
		{
			// Same filter again, against the ViewGuiDetailBlockHomeBase view.
			var response = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

			return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}


		public Task<List<GuiDetailBlockHomeObject>> GetSetByIds(List<int> ids)
		{
			// Joining the table against the in-memory ids list keeps only rows whose Id appears in
			// it. An empty list yields an empty result, and ids with no active row in the tenant
			// are left out instead of raising NotFound.
			var query = from detailBlockHome in _context.Set<GuiDetailBlockHome>()
						join idsObject in ids on detailBlockHome.Id equals idsObject
						where detailBlockHome.Eid == _global.Eid && detailBlockHome.Active
						select detailBlockHome;

			// Mapping the query enumerates it synchronously here, so the task returned below is
			// already complete.
			var selectedUser = _mapper.Map<List<GuiDetailBlockHomeObject>>(query);

			return Task.FromResult(selectedUser);
		}


		public Task<List<ViewGuiDetailBlockHomeObject>> GetFullSetByIds(List<int> ids)
		{
			// Same join and filters as GetSetByIds, against the full view instead of the table.
			var query = from detailBlockHome in _context.Set<ViewGuiDetailBlockHome>()
						join idsObject in ids on detailBlockHome.Id equals idsObject
						where detailBlockHome.Eid == _global.Eid && detailBlockHome.Active
						select detailBlockHome;

			var selectedUser = _mapper.Map<List<ViewGuiDetailBlockHomeObject>>(query);

			return Task.FromResult(selectedUser);
		}

		public Task<List<ViewGuiDetailBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			// Same join and filters again, against the base view.
			var query = from detailBlockHome in _context.Set<ViewGuiDetailBlockHomeBase>()
						join idsObject in ids on detailBlockHome.Id equals idsObject
						where detailBlockHome.Eid == _global.Eid && detailBlockHome.Active
						select detailBlockHome;

			var selectedUser = _mapper.Map<List<ViewGuiDetailBlockHomeBaseObject>>(query);

			return Task.FromResult(selectedUser);
		}



		public async Task<GuiDetailBlockHomeObject> GetByCode(string code)
		{
			// When several active rows in the tenant share a code, the first one returned is used.
			var response = await GetFilteredAsync(x => x.DetailBlockHomeCode == code && x.Eid == _global.Eid && x.Active);

			return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewGuiDetailBlockHomeObject> GetFullByCode(string code)
		{
			var response = await GetViewFilteredAsync(x => x.DetailBlockHomeCode == code && x.Eid == _global.Eid && x.Active);

			return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewGuiDetailBlockHomeBaseObject> GetBaseByCode(string code)
		{
			var response = await GetViewBaseFilteredAsync(x => x.DetailBlockHomeCode == code && x.Eid == _global.Eid && x.Active);

			return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<List<GuiDetailBlockHomeObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			// The arguments go to GetAllData in a different order from this method's parameters:
			// spName and foreignValue first, the keyword last.
			var response = await GetAllData<GuiDetailBlockHome>(spName, foreignValue, cmmKeyword);

			return _mapper.Map<List<GuiDetailBlockHomeObject>>(response);
		}

		public async Task<List<ViewGuiDetailBlockHomeObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var response = await GetAllData<ViewGuiDetailBlockHome>(spName, foreignValue, cmmKeyword);

			return _mapper.Map<List<ViewGuiDetailBlockHomeObject>>(response);
		}

		public async Task<List<ViewGuiDetailBlockHomeBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var response = await GetAllData<ViewGuiDetailBlockHomeBase>(spName, foreignValue, cmmKeyword);

			return _mapper.Map<List<ViewGuiDetailBlockHomeBaseObject>>(response);
		}

		public async Task<GuiDetailBlockHomeObject> Insert(GuiDetailBlockHomeObject input)
		{
			// A single insert is a one-item bulk insert; if nothing comes back the caller gets
			// BadRequest instead of null.
			return (await BulkInsert(new() { input }))
				.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
		}

		public async Task<List<GuiDetailBlockHomeObject>> BulkInsert(List<GuiDetailBlockHomeObject> input)
		{
			// The explicit type argument selects the inherited generic BulkInsert instead of this
			// method; its result is then mapped into a list of GuiDetailBlockHomeObject.
			var response = _mapper.Map<List<GuiDetailBlockHomeObject>>(await BulkInsert<GuiDetailBlockHomeObject>(input));

			return response;
		}

		public async Task Update(GuiDetailBlockHomeObject input)
		{
			//Validate before Modifying
			await GetById(input.Id);

			// GetById has already thrown NotFound if the record is missing, belongs to another
			// tenant or is inactive, so only active records of the current tenant reach the
			// update.
			await BulkUpdate(new() { input });

		}

		public async Task BulkUpdate(List<GuiDetailBlockHomeObject> input)
		{

			// Unlike Update, this passes the list straight to the inherited routine without first
			// checking that each record exists and is active in the tenant.
			await BulkUpdate<GuiDetailBlockHomeObject>(input);

		}


		public async Task SetActiveById(int id, bool active)
		{
			// Activation state can be changed for any record in the current tenant, active or not;
			// NotFound is thrown otherwise.
			var response = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
			var selectedItem = response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

			await Active(selectedItem.Id, active);
		}


		public async Task SetActiveByCode(string code, bool active)
		{
			// Resolves the code to an id under the tenant filter only, active or not; when
			// several rows share the code, only the first one returned is switched.
			var response = await GetFilteredAsync(x => x.DetailBlockHomeCode == code && x.Eid == _global.Eid);
			var selectedItem = response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

			// Active receives the id that the code resolved to, not the code itself.
			await Active(selectedItem.Id, active);
		}
	}
}
