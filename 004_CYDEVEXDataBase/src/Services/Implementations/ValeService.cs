/*
 * Reads, inserts, updates and toggles vale records for the company identified by the shared
 * Global's Eid, on top of the generic BaseRepository. Most reads come in three shapes: the OrtVale
 * entity, the ViewOrtVale view and the ViewOrtValeBase view, each mapped to a matching object with
 * AutoMapper. Single-record lookups filter by Eid and Active and throw an ApiException with
 * NotFound when nothing matches. Writes go through the base class's bulk methods, and the
 * single-record versions wrap one item in a list.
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
using System.Linq.Expressions;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
	public class ValeService : BaseRepository<OrtVale, ViewOrtVale, ViewOrtValeBase, CYDEVEXContext>
	{
        private readonly ILogger<ValeService> _logger;
		private readonly CYDEVEXContext _context;
		/// <summary>
		/// Supplies the Eid that every query here compares against, so results depend on the
		/// company Global currently holds.
		/// </summary>
		private readonly Global _global;
		private readonly IMapper _mapper;

		public ValeService(
			ILogger<ValeService> logger,
			CYDEVEXContext context,
			Global global,
			IMapper mapper) : base(context, global)
        {
			// Each dependency is checked here, so a missing registration fails at construction
			// rather than at first use.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

		public async Task<OrtValeObject> GetById(int id)
		{
			// Only the first match is kept, so rows sharing an Id under the same Eid would not
			// raise an error. An inactive or other-company row gives NotFound, just like a missing
			// one.
			return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

        public async Task<ViewOrtValeObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

		public async Task<ViewOrtValeBaseObject> GetBaseById(int id)
		{
			return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public Task<List<OrtValeObject>> GetSetByIds(List<int> ids)
		{
			// Joining on the caller's id list keeps only rows whose Id appears in it, and an empty
			// list gives an empty result. The mapping to a List enumerates the query before
			// Task.FromResult wraps it, so the database work runs synchronously on the caller's
			// thread.
			return Task.FromResult(_mapper.Map<List<OrtValeObject>>(_context.Set<OrtVale>()
				.Join(ids, vale => vale.Id, idsObject => idsObject, (vale, idsObject) => new { vale, idsObject })
				.Where(h => h.vale.Eid == _global.Eid && h.vale.Active)
				.Select(h => h.vale)));
		}

        public Task<List<ViewOrtValeObject>> GetFullSetByIds(List<int> ids)
        {
            return Task.FromResult(_mapper.Map<List<ViewOrtValeObject>>(_context.Set<ViewOrtVale>()
                .Join(ids, vale => vale.Id, idsObject => idsObject, (vale, idsObject) => new { vale, idsObject })
                .Where(h => h.vale.Eid == _global.Eid && h.vale.Active)
                .Select(h => h.vale)));
        }

		public Task<List<ViewOrtValeBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			return Task.FromResult(_mapper.Map<List<ViewOrtValeBaseObject>>(_context.Set<ViewOrtValeBase>()
				.Join(ids, vale => vale.Id, idsObject => idsObject, (vale, idsObject) => new { vale, idsObject })
				.Where(h => h.vale.Eid == _global.Eid && h.vale.Active)
				.Select(h => h.vale)));
		}

		public async Task<OrtValeObject> GetByCode(string code)
		{
			return (await GetFilteredAsync(x => x.ValeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewOrtValeObject> GetFullByCode(string code)
		{
			return (await GetViewFilteredAsync(x => x.ValeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewOrtValeBaseObject> GetBaseByCode(string code)
		{
			return (await GetViewBaseFilteredAsync(x => x.ValeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<List<OrtValeObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			// The arguments are passed to GetAllData in the order spName, foreignValue,
			// cmmKeyword, which differs from this method's parameter order.
			return _mapper.Map<List<OrtValeObject>>(await GetAllData<OrtVale>(spName, foreignValue, cmmKeyword));
		}

        public async Task<List<ViewOrtValeObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewOrtValeObject>>(await GetAllData<ViewOrtVale>(spName, foreignValue, cmmKeyword));
        }

		public async Task<List<ViewOrtValeBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			return _mapper.Map<List<ViewOrtValeBaseObject>>(await GetAllData<ViewOrtValeBase>(spName, foreignValue, cmmKeyword));
		}

		public async Task<OrtValeObject> Insert(OrtValeObject input)
		{
			// A single record goes through the bulk path as a one-element list. If nothing comes
			// back, BadRequest is thrown rather than returning null.
			return (await BulkInsert(new() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
		}

		public async Task<List<OrtValeObject>> BulkInsert(List<OrtValeObject> input)
		{
			// The explicit type argument sends this call to the base class's generic BulkInsert
			// instead of back into this overload. The returned items are then mapped again to
			// OrtValeObject.
			return _mapper.Map<List<OrtValeObject>>(await BulkInsert<OrtValeObject>(input));
		}

		public async Task Update(OrtValeObject input)
		{
			// Called only for its throw: an id that is missing, inactive or owned by another Eid
			// stops the update with NotFound. The fetched record itself is discarded.
			await GetById(input.Id);
			await BulkUpdate(new() { input });
		}

		public async Task BulkUpdate(List<OrtValeObject> input)
		{
			// Unlike Update, this path does no lookup first, so the items are passed on without
			// the Eid or Active check.
			await BulkUpdate<OrtValeObject>(input);
		}

		public async Task SetActiveById(int id, bool active)
		{
			// The id passed to Active comes from the record that was found, so an unknown or
			// foreign id throws NotFound instead of being toggled. Because the lookup matches
			// inactive rows too, an inactive record can be found here, and therefore can be
			// reactivated, through this path.
			await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);
		}

		public async Task SetActiveByCode(string code, bool active)
		{
			// Resolves the code to an id under the same company filter as SetActiveById, with
			// the same NotFound behaviour.
			await Active(((await GetFilteredAsync(x => x.ValeCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);
		}
	}
}
