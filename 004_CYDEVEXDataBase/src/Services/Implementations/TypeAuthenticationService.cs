using AutoMapper;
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
	/// Base repository parameters are the table entity, the full view, the base view and the
	/// context; each lookup family has a table, a full-view and a base-view variant.
	/// </summary>
	public class TypeAuthenticationService : BaseRepository<DataBase.Repository.Entities.SynTypeAuthentication, ViewSynTypeAuthentication, ViewSynTypeAuthenticationBase, CYDEVEXContext> 
	{
		private readonly ILogger<TypeAuthenticationService> _logger;
		private readonly CYDEVEXContext _context;
		private readonly Global _global;
		private readonly IMapper _mapper;

		/// <summary>
		/// All dependencies are required; a null one fails at construction rather than at first
		/// use.
		/// </summary>
		public TypeAuthenticationService(ILogger<TypeAuthenticationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}

		#region GetBy

		/// <summary>
		/// Gets a TypeAuthentication by its ID.
		/// </summary>
		public async Task<SynTypeAuthenticationObject> GetById(int id)
		{
			// Every Get lookup filters on the current tenant's Eid and on Active, so records of
			// another tenant and inactive records both surface as NotFound.
			var typeAuthentications = await base.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

			return typeAuthentications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		/// <summary>
		/// Gets a TypeAuthentication by its ID.
		/// </summary>
		public async Task<ViewSynTypeAuthenticationObject> GetFullById(int id)
		{
			var typeAuthentications = await base.GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

			return typeAuthentications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}
		/// <summary>
		/// Gets a TypeAuthentication by its ID.
		/// </summary>
		public async Task<ViewSynTypeAuthenticationBaseObject> GetBaseById(int id)
		{
			var typeAuthentications = await base.GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

			return typeAuthentications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		/// <summary>
		/// Joining on the id list gives one row per matching id, so a duplicate id returns its
		/// record twice and an empty list returns an empty list. Ids of other tenants, inactive
		/// records or missing ones are dropped without error, so the result can be shorter than the
		/// input.
		/// </summary>
		public Task<List<SynTypeAuthenticationObject>> GetSetByIds(List<int> ids)
		{
			var entities = _context.Set<SynTypeAuthentication>();
			var data = entities.Join(
				ids,
				typeAuthentication => typeAuthentication.Id,
				idsObject => idsObject,
				(typeAuthentication, idsObject) => new { typeAuthentication, idsObject })
				.Where(h => h.typeAuthentication.Eid == _global.Eid
				&& h.typeAuthentication.Active)
				.Select(h => h.typeAuthentication);
			// The query runs synchronously while mapping enumerates it; the task is already
			// complete when returned.
			return Task.FromResult(_mapper.Map<List<SynTypeAuthenticationObject>>(data));
		}
		public Task<List<ViewSynTypeAuthenticationObject>> GetFullSetByIds(List<int> ids)
		{
			var entities = _context.Set<ViewSynTypeAuthentication>();
			var data = entities.Join(
				ids,
				typeAuthentication => typeAuthentication.Id,
				idsObject => idsObject,
				(typeAuthentication, idsObject) => new { typeAuthentication, idsObject })
				.Where(h => h.typeAuthentication.Eid == _global.Eid
				&& h.typeAuthentication.Active)
				.Select(h => h.typeAuthentication);
			return Task.FromResult(_mapper.Map<List<ViewSynTypeAuthenticationObject>>(data));
		}

		public Task<List<ViewSynTypeAuthenticationBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			var entities = _context.Set<ViewSynTypeAuthenticationBase>();
			var data = entities.Join(
				ids,
				typeAuthentication => typeAuthentication.Id,
				idsObject => idsObject,
				(typeAuthentication, idsObject) => new { typeAuthentication, idsObject })
				.Where(h => h.typeAuthentication.Eid == _global.Eid
				&& h.typeAuthentication.Active)
				.Select(h => h.typeAuthentication);
			return Task.FromResult(_mapper.Map<List<ViewSynTypeAuthenticationBaseObject>>(data));
		}

		/// <summary>
		/// Gets a TypeAuthentication by its CODE.
		/// </summary>
		public async Task<SynTypeAuthenticationObject> GetByCode(string code)
		{
			// If several active records of the tenant share a code, the first one returned is
			// used.
			var typeAuthentications = await base.GetFilteredAsync(x => x.TypeAuthenticationCode == code && x.Eid == _global.Eid && x.Active);

			return typeAuthentications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		/// <summary>
		/// Gets a TypeAuthentication by its CODE.
		/// </summary>
		public async Task<ViewSynTypeAuthenticationObject> GetFullByCode(string code)
		{
			var typeAuthentications = await base.GetViewFilteredAsync(x => x.TypeAuthenticationCode == code && x.Eid == _global.Eid && x.Active);

			return typeAuthentications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}
		/// <summary>
		/// Gets a TypeAuthentication by its CODE.
		/// </summary>
		public async Task<ViewSynTypeAuthenticationBaseObject> GetBaseByCode(string code)
		{
			var typeAuthentications = await base.GetViewBaseFilteredAsync(x => x.TypeAuthenticationCode == code && x.Eid == _global.Eid && x.Active);

			return typeAuthentications.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}
		#endregion

		#region Get
		/// <summary>
		/// Filtering, tenant scope and the optional stored procedure are handled by the base
		/// GetAllData; this method only maps the rows.
		/// </summary>
		public async Task<List<SynTypeAuthenticationObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
		{
			var entities = await base.GetAllData<SynTypeAuthentication>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<SynTypeAuthenticationObject>>(entities);
		}

		public async Task<List<ViewSynTypeAuthenticationObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
		{
			var entities = await base.GetAllData<ViewSynTypeAuthentication>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ViewSynTypeAuthenticationObject>>(entities);
		}

		public async Task<List<ViewSynTypeAuthenticationBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
		{
			var entities = await base.GetAllData<ViewSynTypeAuthenticationBase>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ViewSynTypeAuthenticationBaseObject>>(entities);
		}
		#endregion

		#region Insert
		/// <summary>
		/// Inserts a new TypeAuthentication.
		/// </summary>
		public async Task<SynTypeAuthenticationObject> Insert(SynTypeAuthenticationObject input)
		{
			// A single record goes through the bulk path; an empty result from it is reported as
			// BadRequest.
			return (await BulkInsert(new List<SynTypeAuthenticationObject>() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
		}

		public async Task<List<SynTypeAuthenticationObject>> BulkInsert(List<SynTypeAuthenticationObject> input)
		{
			var entities = _mapper.Map<List<SynTypeAuthenticationObject>>(await base.BulkInsert(input));
			return entities;
		}
		#endregion

		#region Update
		/// <summary>
		/// Updates an existing TypeAuthentication.
		/// </summary>
		public async Task Update(SynTypeAuthenticationObject input)
		{
			// Called first so that an id outside the current tenant, inactive or missing raises
			// NotFound before anything is written.
			await GetById(input.Id);
			await BulkUpdate(new List<SynTypeAuthenticationObject>() { input });
		}

		public async Task BulkUpdate(List<SynTypeAuthenticationObject> input)
		{
			// The generic base overload is named explicitly so the call does not resolve back to
			// this method.
			await this.BulkUpdate<SynTypeAuthenticationObject>(input);
		}
		#endregion

		/// <summary>
		/// Activates or deactivates a TypeAuthentication by its ID.
		/// </summary>
		public async Task SetActiveById(int id, bool active)
		{
			// The lookup finds records of the current tenant, active or not, so a record that is
			// already inactive can be reached through this method; any other id raises NotFound.
			var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await Active(entity.Id, active);
		}

		/// <summary>
		/// Activates or deactivates a TypeAuthentication by its CODE.
		/// </summary>
		public async Task SetActiveByCode(string code, bool active)
		{
			// The code is resolved to an id through the same tenant filter as SetActiveById,
			// so the same NotFound rule applies.
			var entity = (await GetFilteredAsync(x => x.TypeAuthenticationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await Active(entity.Id, active);
		}
	}
}
