/*
 * Reads, inserts, updates and switches the active flag of fee range records, and returns the
 * results as mapped objects. Reads come in three shapes (entity, full view, base view), and each
 * shape can be looked up by id, by code, by a set of ids, or as a list. Most single-record and
 * list reads go through the repository base class. The id-set reads query the context directly and
 * map their results with AutoMapper. Update calls GetById before writing, so a record that is
 * missing, inactive or belongs to another tenant raises NotFound and nothing is written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
	/// <summary>
	/// Fee range catalogue access. Every lookup here is limited to the current tenant (_global.Eid),
	/// and all lookups except those used to set the active flag are limited to active records.
	/// </summary>
	public class FeeRangeService : BaseRepository<CatFeeRange, ViewCatFeeRange, ViewCatFeeRangeBase, CYDEVEXContext>
	{
		private readonly ILogger<FeeRangeService> _logger;
		/// <summary>
		/// Kept as a separate field because the id-set reads query this context directly instead of
		/// using the base helpers.
		/// </summary>
		private readonly CYDEVEXContext _context;
		/// <summary>
		/// Eid is read from this shared object each time a query runs, so every filter uses the
		/// tenant that is current at that moment.
		/// </summary>
		private readonly Global _global;
		private readonly IMapper _mapper;

		public FeeRangeService(
			ILogger<FeeRangeService> logger,
			CYDEVEXContext context,
			Global global,
			IMapper mapper) : base(context, global)
		{
			// The base constructor runs before this body, so it receives context and global before
			// these null checks are made.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_global = global ?? throw new ArgumentNullException(nameof(global));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}

		public async Task<CatFeeRangeObject> GetById(int id)
		{
			// If nothing matches the id, tenant and active filters, FirstOrDefault yields null and
			// the method throws NotFound. If several rows match, the first one is returned.
			var listRecord = await base.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewCatFeeRangeObject> GetFullById(int id)
		{
			var listRecord = await base.GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewCatFeeRangeBaseObject> GetBaseById(int id)
		{
			var listRecord = await base.GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		/// <summary>
		/// The records are joined with the caller's id list, so ids with no match are dropped
		/// without an error and an empty list gives an empty result. Repeated ids repeat rows: ids
		/// [5, 5] with record 5 active returns it twice.
		/// </summary>
		public Task<List<CatFeeRangeObject>> GetSetByIds(List<int> ids)
		{
			var query = _context.Set<CatFeeRange>()
				.Join(
					ids,
					feeRange => feeRange.Id,
					idsObject => idsObject,
					(feeRange, idsObject) => new { feeRange, idsObject }
				)
				.Where(h => h.feeRange.Eid == _global.Eid && h.feeRange.Active == true)
				.Select(h => h.feeRange)
				.ToList();
			// ToList has already run the query synchronously, so Task.FromResult only wraps a
			// result that is complete.
			return Task.FromResult(_mapper.Map<List<CatFeeRangeObject>>(query));
		}

		public Task<List<ViewCatFeeRangeObject>> GetFullSetByIds(List<int> ids)
		{
			var query = _context.Set<ViewCatFeeRange>()
				.Join(
					ids,
					feeRange => feeRange.Id,
					idsObject => idsObject,
					(feeRange, idsObject) => new { feeRange, idsObject }
				)
				.Where(h => h.feeRange.Eid == _global.Eid && h.feeRange.Active == true)
				.Select(h => h.feeRange)
				.ToList();
			return Task.FromResult(_mapper.Map<List<ViewCatFeeRangeObject>>(query));
		}

		public Task<List<ViewCatFeeRangeBaseObject>> GetBaseSetByIds(List<int> ids)
		{
			var query = _context.Set<ViewCatFeeRangeBase>()
				.Join(
					ids,
					feeRange => feeRange.Id,
					idsObject => idsObject,
					(feeRange, idsObject) => new { feeRange, idsObject }
				)
				.Where(h => h.feeRange.Eid == _global.Eid && h.feeRange.Active == true)
				.Select(h => h.feeRange)
				.ToList();
			return Task.FromResult(_mapper.Map<List<ViewCatFeeRangeBaseObject>>(query));
		}

		public async Task<CatFeeRangeObject> GetByCode(string code)
		{
			// If the code matches more than one active record of the tenant, only the first one
			// returned is used.
			var listRecord = await base.GetFilteredAsync(x => x.FeeRangeCode == code && x.Eid == _global.Eid && x.Active == true);
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewCatFeeRangeObject> GetFullByCode(string code)
		{
			var listRecord = await base.GetViewFilteredAsync(x => x.FeeRangeCode == code && x.Eid == _global.Eid && x.Active == true);
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewCatFeeRangeBaseObject> GetBaseByCode(string code)
		{
			var listRecord = await base.GetViewBaseFilteredAsync(x => x.FeeRangeCode == code && x.Eid == _global.Eid && x.Active == true);
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<List<CatFeeRangeObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			// GetAllData receives the arguments in the order spName, foreignValue, cmmKeyword,
			// which differs from this method's parameter order. Any change to either signature
			// must keep the two in line.
			return _mapper.Map<List<CatFeeRangeObject>>(await GetAllData<CatFeeRange>(spName, foreignValue, cmmKeyword));
		}

		public async Task<List<ViewCatFeeRangeObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			return _mapper.Map<List<ViewCatFeeRangeObject>>(await GetAllData<ViewCatFeeRange>(spName, foreignValue, cmmKeyword));
		}

		public async Task<List<ViewCatFeeRangeBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
			return _mapper.Map<List<ViewCatFeeRangeBaseObject>>(await GetAllData<ViewCatFeeRangeBase>(spName, foreignValue, cmmKeyword));
		}

		public async Task<CatFeeRangeObject> Insert(CatFeeRangeObject input)
		{
			// A single record goes through the bulk path as a one-element list. If the insert
			// returns no rows, BadRequest is thrown.
			var listRecord = await BulkInsert(new List<CatFeeRangeObject> { input });
			return listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
		}

		public async Task<List<CatFeeRangeObject>> BulkInsert(List<CatFeeRangeObject> input)
		{
			// The objects that base.BulkInsert returns are mapped back, so the caller gets values
			// as stored rather than the objects it passed in.
			return _mapper.Map<List<CatFeeRangeObject>>(await base.BulkInsert(input));
		}

		public async Task Update(CatFeeRangeObject input)
		{
			// The result is discarded; this call only checks that the record exists, is active and
			// belongs to the current tenant before the write.
			await GetById(input.Id);
			await BulkUpdate(new List<CatFeeRangeObject> { input });
		}

		public async Task BulkUpdate(List<CatFeeRangeObject> input)
		{
			// No existence or tenant check is made here, so callers of the bulk path skip the
			// check that Update performs.
			await base.BulkUpdate(input);
		}

		public async Task SetActiveById(int id, bool active)
		{
			// The lookup matches active and inactive records of the current tenant, so an inactive
			// record can be reactivated; a missing or foreign id raises NotFound.
			var listRecord = await base.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
			var info = listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await base.Active(info.Id, active);
		}

		public async Task SetActiveByCode(string code, bool active)
		{
			// Same rule as SetActiveById: the code must resolve to a record of the current
			// tenant, active or not, and only its id is passed on.
			var listRecord = await base.GetFilteredAsync(x => x.FeeRangeCode == code && x.Eid == _global.Eid);
			var info = listRecord.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
			await base.Active(info.Id, active);
		}
	}
}
