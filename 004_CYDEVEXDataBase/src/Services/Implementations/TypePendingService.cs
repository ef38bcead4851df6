using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
	/// <summary>
	/// Every id and code lookup here is limited to the current tenant's Eid, and all except those
	/// in SetActiveById and SetActiveByCode to records with Active set to true.
	/// </summary>
	public class TypePendingService : BaseRepository<DocTypePending, ViewDocTypePending, ViewDocTypePendingBase, CYDEVEXContext>
	{
		private readonly ILogger<TypePendingService> _logger;
		private readonly CYDEVEXContext _context;
		private readonly Global _global;
		private readonly IMapper _mapper;

		public TypePendingService(
			ILogger<TypePendingService> logger, 
			CYDEVEXContext context, 
			Global global,
			IMapper mapper) : base(context, global)
		{
			// Each dependency is checked for null here, so a missing registration fails at
			// construction.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}

		#region SELECTS SINGLE
		public async Task<DocTypePendingObject> GetById(int id)
		{
			// A missing id, another tenant's id or an inactive record all produce the same
			// NotFound.
			var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			return result;
		}
		public async Task<ViewDocTypePendingObject> GetFullById(int id)
		{
			var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			return result;
		}
		public async Task<ViewDocTypePendingBaseObject> GetBaseById(int id)
		{
			var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			return result;
		}
		#endregion

		#region SELECTS SET
		public Task<List<DocTypePendingObject>> GetSetByIds(List<int> ids)
		{
			// Ids absent from the tenant's active records are left out rather than raising
			// NotFound. A duplicated id returns its record once per occurrence, and an empty
			// list returns an empty list.
			var data = (_context.Set<DocTypePending>().Join(ids, typePending => typePending.Id, idsObject => idsObject, (typePending, idsObject) => new { typePending, idsObject }).Where(h => h.typePending.Eid == _global.Eid && h.typePending.Active == true).Select(h => h.typePending));
			// The query runs synchronously while AutoMapper enumerates it. The result is then
			// wrapped in a completed task.
			return Task.FromResult(_mapper.Map<List<DocTypePendingObject>>(data));
		}
		public Task<List<ViewDocTypePendingObject>> GetFullSetByIds(List<int> ids)
		{
			var data = _context.Set<ViewDocTypePending>().Join(ids, typePending => typePending.Id, idsObject => idsObject, (typePending, idsObject) => new { typePending, idsObject }).Where(h => h.typePending.Eid == _global.Eid && h.typePending.Active == true).Select(h => h.typePending);
			return Task.FromResult(_mapper.Map<List<ViewDocTypePendingObject>>(data));
		}
		public Task<List<ViewDocTypePendingBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			var data = _context.Set<ViewDocTypePendingBase>().Join(ids, typePending => typePending.Id, idsObject => idsObject, (typePending, idsObject) => new { typePending, idsObject }).Where(h => h.typePending.Eid == _global.Eid && h.typePending.Active == true).Select(h => h.typePending);
			return Task.FromResult(_mapper.Map<List<ViewDocTypePendingBaseObject>>(data));
		}
		#endregion

		#region SELECTS CODE
		public async Task<DocTypePendingObject> GetByCode(string code)
		{
			// If several active records of the tenant share a code, the first one returned is
			// used.
			var result = (await GetFilteredAsync(x => x.TypePendingCode == code && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			return result;
		}
		public async Task<ViewDocTypePendingObject> GetFullByCode(string code)
		{
			var result = (await GetViewFilteredAsync(x => x.TypePendingCode == code && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			return result;
		}
		public async Task<ViewDocTypePendingBaseObject> GetBaseByCode(string code)
		{
			var result = (await GetViewBaseFilteredAsync(x => x.TypePendingCode == code && x.Eid == _global.Eid && x.Active == true)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			return result;
		}
		#endregion

		/// <summary>
		/// spName, foreignValue and cmmKeyword are passed unchanged to GetAllData. The rows it
		/// returns are mapped without further filtering.
		/// </summary>
		public async Task<List<DocTypePendingObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = _mapper.Map<List<DocTypePendingObject>>(await base.GetAllData<DocTypePending>(spName, foreignValue, cmmKeyword));
			return data;
		}
		public async Task<List<ViewDocTypePendingObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = _mapper.Map<List<ViewDocTypePendingObject>>(await base.GetAllData<ViewDocTypePending>(spName, foreignValue, cmmKeyword));
			return data;
		}
		public async Task<List<ViewDocTypePendingBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = _mapper.Map<List<ViewDocTypePendingBaseObject>>(await base.GetAllData<ViewDocTypePendingBase>(spName, foreignValue, cmmKeyword));
			return data;
		}
		public async Task<DocTypePendingObject> Insert(DocTypePendingObject input)
		{
            // The single item goes through the bulk path. An empty result becomes BadRequest
            // rather than null.
            var data = (await BulkInsert(new List<DocTypePendingObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
			return data;
		}
		public async Task<List<DocTypePendingObject>> BulkInsert(List<DocTypePendingObject> input)
		{
			List<DocTypePendingObject> result;
			var data = await BulkInsert<DocTypePendingObject>(input);
			result = _mapper.Map<List<DocTypePendingObject>>(data);
			return result;
		}
		public async Task Update(DocTypePendingObject input)
		{
			// This lookup throws NotFound unless the id belongs to an active record of the
			// current tenant. It runs before the write, so other records cannot be updated through
			// this method.
			await GetById(input.Id);
			await BulkUpdate(new List<DocTypePendingObject> { input });
		}
		public async Task BulkUpdate(List<DocTypePendingObject> input)
		{
			await BulkUpdate<DocTypePendingObject>(input);
		}
		public async Task SetActiveById(int id, bool active)
		{
			// Only a record of the current tenant, active or not, passes this lookup. Otherwise
			// NotFound is thrown and the flag is left unchanged.
			var typePending = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await Active(typePending.Id, active);
		}
		public async Task SetActiveByCode(string code, bool active)
		{
			// The id found by code is passed on, so the same tenant and active rules as in
			// SetActiveById apply.
			var typePending = (await GetFilteredAsync(x => x.TypePendingCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await Active(typePending.Id, active);
		}
	}
}
