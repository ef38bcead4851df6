/*
 * Serves company-scoped records of one entity in three shapes: the table entity, a full view and a
 * base view, each mapped to its own object type through AutoMapper. Single-record reads go through
 * the inherited filtered-query helpers. The set-by-ids and equipment reads build LINQ queries
 * directly on the context. Every read matches the company id held in the shared Global instance,
 * and all but the one in SetActiveById also require the Active flag. Writes are passed to the
 * inherited bulk helpers, and single-record writes are wrapped as one-item lists.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
	public class FormCatalogEquipmentService : BaseRepository<GenFormCatalogEquipment,ViewGenFormCatalogEquipment,ViewGenFormCatalogEquipmentBase, CYDEVEXContext>
	{
		private readonly ILogger<FormCatalogEquipmentService> _logger;
		private readonly CYDEVEXContext _context;
		private readonly Global _global;
		private readonly IMapper _mapper;

		public FormCatalogEquipmentService(
			ILogger<FormCatalogEquipmentService> logger,
			CYDEVEXContext context,
			Global global,
			IMapper mapper) : base(context, global)
		{
			// Each dependency is checked for null, so a missing registration fails when the
			// service is built rather than at its first call.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}
		
		#region READ
		
		public async Task<GenFormCatalogEquipmentObject> GetById(int id)
		{
			// A record of another company, or an inactive one, yields an empty result, so callers
			// get NotFound rather than null.
			var formCatalogEquipment = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
			return formCatalogEquipment.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewGenFormCatalogEquipmentObject> GetFullById(int id)
		{
			var formCatalogEquipment = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
			return formCatalogEquipment.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}
		
		public async Task<ViewGenFormCatalogEquipmentBaseObject> GetBaseById(int id)
		{
			var formCatalogEquipment = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
			return formCatalogEquipment.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public Task<List<GenFormCatalogEquipmentObject>> GetSetByIds(List<int> ids)
        {
            // Joining against the in-memory id list keeps only ids that exist, and a duplicated id
            // in the list returns that record once per occurrence; ids that are missing, inactive
            // or owned by another company are simply absent from the result.
            var formCatalogEquipment = _context.Set<GenFormCatalogEquipment>()
                .Join(ids,
                    formCatalogEquipment => formCatalogEquipment.Id,
                    idsObject => idsObject,
                    (formCatalogEquipment, idsObject) => new { formCatalogEquipment, idsObject })
                .Where(x => x.formCatalogEquipment.Eid == _global.Eid && x.formCatalogEquipment.Active)
                .Select(x => x.formCatalogEquipment);

            // Mapping the query enumerates it here, so the work runs synchronously and
            // Task.FromResult only wraps a finished list.
            var formCatalogEquipmentsObjects = _mapper.Map<List<GenFormCatalogEquipmentObject>>(formCatalogEquipment);

            return Task.FromResult(formCatalogEquipmentsObjects);
        }

        public Task<List<ViewGenFormCatalogEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            var formCatalogEquipment = _context.Set<ViewGenFormCatalogEquipment>()
                .Join(ids,
                     formCatalogEquipment => formCatalogEquipment.Id,
                     idsObject => idsObject,
                     (formCatalogEquipment, idsObject) => new { formCatalogEquipment, idsObject })
                .Where(x => x.formCatalogEquipment.Eid == _global.Eid && x.formCatalogEquipment.Active)
                .Select(x => x.formCatalogEquipment);

            var formCatalogEquipmentsObjects = _mapper.Map<List<ViewGenFormCatalogEquipmentObject>>(formCatalogEquipment);

            return Task.FromResult(formCatalogEquipmentsObjects);
        }
        
        public Task<List<ViewGenFormCatalogEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var formCatalogEquipment = _context.Set<ViewGenFormCatalogEquipmentBase>()
                .Join(ids,
                     formCatalogEquipment => formCatalogEquipment.Id,
                     idsObject => idsObject,
                     (formCatalogEquipment, idsObject) => new { formCatalogEquipment, idsObject })
                .Where(x => x.formCatalogEquipment.Eid == _global.Eid && x.formCatalogEquipment.Active)
                .Select(x => x.formCatalogEquipment);

            var formCatalogEquipmentsObjects = _mapper.Map<List<ViewGenFormCatalogEquipmentBaseObject>>(formCatalogEquipment);

            return Task.FromResult(formCatalogEquipmentsObjects);
        }

		public async Task<List<GenFormCatalogEquipmentObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			// The arguments are forwarded in a different order from this method's parameters,
			// keyword last.
			var data = await GetAllData<GenFormCatalogEquipment>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<GenFormCatalogEquipmentObject>>(data);
		}
		
		public async Task<List<ViewGenFormCatalogEquipmentObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = await GetAllData<ViewGenFormCatalogEquipment>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ViewGenFormCatalogEquipmentObject>>(data);
		}
		
		public async Task<List<ViewGenFormCatalogEquipmentBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			var data = await GetAllData<ViewGenFormCatalogEquipmentBase>(spName, foreignValue, cmmKeyword);
			return _mapper.Map<List<ViewGenFormCatalogEquipmentBaseObject>>(data);
		}

		#endregion
		

		#region WRITE
		
		public async Task<GenFormCatalogEquipmentObject> Insert(GenFormCatalogEquipmentObject input)
		{
			// The single record goes through the bulk path; if that returns an empty list,
			// FirstOrDefault gives null and the call fails with BadRequest.
			return (await BulkInsert(new List<GenFormCatalogEquipmentObject>{input})).FirstOrDefault()  ?? throw new ApiException(StatusCodeEnum.BadRequest);
		}
		
		public async Task<List<GenFormCatalogEquipmentObject>> BulkInsert(List<GenFormCatalogEquipmentObject> input)
		{
			// The explicit type argument picks the generic base overload; without it this call
			// would resolve to this same non-generic method and recurse.
			var formCatalogEquipments = await BulkInsert<GenFormCatalogEquipmentObject>(input);
			return _mapper.Map<List<GenFormCatalogEquipmentObject>>(formCatalogEquipments);
		}
		
		/// <summary>
		/// The lookup throws NotFound when the id is absent, belongs to another company or is
		/// inactive, and this stops the update before anything is written. BulkUpdate does not
		/// perform this check.
		/// </summary>
		public async Task Update(GenFormCatalogEquipmentObject input)
		{
			//Check data
			await GetById(input.Id);
			
			//Update
			await BulkUpdate(new List<GenFormCatalogEquipmentObject>{input});
		}
		
		public async Task BulkUpdate(List<GenFormCatalogEquipmentObject> input)
		{
			// As in BulkInsert, the type argument keeps this call on the inherited helper instead
			// of on this method.
			await BulkUpdate<GenFormCatalogEquipmentObject>(input);
		}
		
		public async Task SetActiveById(int id, bool active)
		{
			// The lookup enforces the company filter, and the id from the loaded
			// record is the one passed on.
			var formCatalogEquipment = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await Active(formCatalogEquipment.Id, active);
		}

		public async Task<GenFormCatalogEquipmentObject> GetByIdCatalogEquipment(int idCatalogEquipment)
		{
			// Only the first match is returned, even when several active records share the catalog
			// equipment id.
			var formCatalogEquipment = await GetFilteredAsync(x => x.IdCatalogEquipment == idCatalogEquipment && x.Eid == _global.Eid && x.Active);
			return formCatalogEquipment.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		#endregion
		
		#region CUSTOM
		
		public Task<List<GenFormCatalogEquipmentObject>> GetFormsComponentsByIdEquipment(int idEquipment)
        {
            // Joins forms to equipment on the shared catalog equipment id, then keeps rows where
            // the equipment matches idEquipment and both sides belong to the current company and
            // are active.
            var formCatalogEquipment = _context.Set<GenFormCatalogEquipment>()
                .Join(_context.Set<EquEquipment>(),
                     formCatalogEquipment => formCatalogEquipment.IdCatalogEquipment,
                     equipment => equipment.IdCatalogEquipment, (formCatalogEquipment, equipment) => new { formCatalogEquipment, equipment })
                .Where(x => x.equipment.IdEquipment == idEquipment &&
                    x.equipment.Eid == _global.Eid &&
                    x.formCatalogEquipment.Eid == _global.Eid
                    && x.equipment.Active && x.formCatalogEquipment.Active)
                .Select(x => x.formCatalogEquipment)
                .AsEnumerable()
                .GroupBy(x => new { x.IdCatalogEquipment })
                .Select(x => x.First());

            var formCatalogEquipmentsObjects = _mapper.Map<List<GenFormCatalogEquipmentObject>>(formCatalogEquipment);

            return Task.FromResult(formCatalogEquipmentsObjects);
        }
		#endregion
	}
}
