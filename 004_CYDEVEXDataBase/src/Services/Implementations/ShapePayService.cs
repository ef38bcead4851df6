/*
 * Reads and writes shape-pay records for the current tenant on top of the generic BaseRepository,
 * which supplies the filtered queries, GetAllData, bulk insert and update, and the Active toggle.
 * Each lookup comes in three shapes, over the DocShapePay table, the ViewDocShapePay view and the
 * ViewDocShapePayBase view, and AutoMapper maps each to its own object type. Id and code lookups
 * keep only rows whose Eid matches the shared Global instance and that are active; single lookups
 * throw a 404 ApiException when nothing matches. Single Insert and Update wrap one-item bulk
 * calls.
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
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments give the base repository the entity, the full view, the base view and
    /// the context, so its view helpers return the two view shapes used below.
    /// </summary>
    public class ShapePayService : BaseRepository<DocShapePay , ViewDocShapePay,ViewDocShapePayBase,CYDEVEXContext>
    {
        #region Properties/Constructeurs

        private readonly ILogger<ShapePayService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is read each time a query runs, which ties every lookup to the tenant held here
        /// at that moment.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor receives context and global before the null checks below run.
        /// </summary>
        public ShapePayService(ILogger<ShapePayService> logger, CYDEVEXContext context, Global global,IMapper mapper) : base(context,global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #endregion

        #region Méthodes CRUD

        public async Task<DocShapePayObject> GetById(int id)
        {
            // Every GetBy lookup filters on the current tenant Eid and Active, so records
            // of another tenant and inactive ones both surface as 404.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same tenant and active filter as GetById, run against the full view.
        /// </summary>
        public async Task<ViewDocShapePayObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

		/// <summary>
		/// Same filter again, against the base view.
		/// </summary>
		public async Task<ViewDocShapePayBaseObject> GetBaseById(int id)
		{
		    var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
		    return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

        /// <summary>
        /// The in-memory ids list is joined against the table, so ids with no match are dropped
        /// without a 404, an empty list yields an empty result, and an id given twice returns its
        /// record twice. The query runs synchronously through ToList, and the Task is already
        /// complete when returned.
        /// </summary>
        public Task<List<DocShapePayObject>> GetSetByIds(List<int> ids)
        {
            var result = _context.Set<DocShapePay>()
                                 .Join(
                                     ids,
                                     shapePay => shapePay.Id,
                                     idsObject => idsObject,
                                     (shapePay, idsObject) => new { shapePay, idsObject }
                                 )
                                 .Where(h => h.shapePay.Eid == _global.Eid && h.shapePay.Active == true)
                                 .Select(h => h.shapePay)
                                 .ToList();
            return Task.FromResult(_mapper.Map<List<DocShapePayObject>>(result));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, over the full view.
        /// </summary>
        public Task<List<ViewDocShapePayObject>> GetFullSetByIds(List<int> ids)
        {
            var result = _context.Set<ViewDocShapePay>()
                                 .Join(
                                     ids,
                                     shapePay => shapePay.Id,
                                     idsObject => idsObject,
                                     (shapePay, idsObject) => new { shapePay, idsObject }
                                 )
                                 .Where(h => h.shapePay.Eid == _global.Eid && h.shapePay.Active == true)
                                 .Select(h => h.shapePay)
                                 .ToList();
            return Task.FromResult(_mapper.Map<List<ViewDocShapePayObject>>(result));
        }

		/// <summary>
		/// Same join and filter as GetSetByIds, over the base view.
		/// </summary>
		public Task<List<ViewDocShapePayBaseObject>> GetBaseSetByIds(List<int> ids)
		{
		    var result = _context.Set<ViewDocShapePayBase>()
		                         .Join(
		                             ids,
		                             shapePay => shapePay.Id,
		                             idsObject => idsObject,
		                             (shapePay, idsObject) => new { shapePay, idsObject }
		                         )
		                         .Where(h => h.shapePay.Eid == _global.Eid && h.shapePay.Active == true)
		                         .Select(h => h.shapePay)
		                         .ToList();
		    return Task.FromResult(_mapper.Map<List<ViewDocShapePayBaseObject>>(result));
		}

		/// <summary>
		/// If several active records of the tenant share a code, FirstOrDefault returns whichever
		/// the query yields first.
		/// </summary>
		public async Task<DocShapePayObject> GetByCode(string code)
		{
		    var result = await GetFilteredAsync(x => x.ShapePayCode == code && x.Eid == _global.Eid && x.Active == true);
		    return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewDocShapePayObject> GetFullByCode(string code)
		{
		    var result = await GetViewFilteredAsync(x => x.ShapePayCode == code && x.Eid == _global.Eid && x.Active == true);
		    return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		public async Task<ViewDocShapePayBaseObject> GetBaseByCode(string code)
		{
		    var result = await GetViewBaseFilteredAsync(x => x.ShapePayCode == code && x.Eid == _global.Eid && x.Active == true);
		    return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
		}

		/// <summary>
		/// Only maps the result. The arguments reach GetAllData in the order spName, foreignValue,
		/// cmmKeyword, and an empty result is returned as an empty list, not a 404.
		/// </summary>
		public async Task<List<DocShapePayObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
	        return _mapper.Map<List<DocShapePayObject>>(await GetAllData<DocShapePay>( spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocShapePayObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
	        return _mapper.Map<List<ViewDocShapePayObject>>(await GetAllData<ViewDocShapePay>( spName, foreignValue, cmmKeyword));
        }

		public async Task<List<ViewDocShapePayBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
		{
		    return _mapper.Map<List<ViewDocShapePayBaseObject>>(await GetAllData<ViewDocShapePayBase>( spName, foreignValue, cmmKeyword));
		}

		public async Task<DocShapePayObject> Insert(DocShapePayObject input)
        {
            //Insertion en masse d'un seul element
	        var result = await BulkInsert(new List<DocShapePayObject>(1) { input });
	        // An empty result from the bulk insert is reported as 400.
	        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocShapePayObject>> BulkInsert(List<DocShapePayObject> input)
        {
            // The base insert result is mapped once more into DocShapePayObject before it is
            // returned.
            return _mapper.Map<List<DocShapePayObject>>(await BulkInsert<DocShapePayObject>(input));
        }

        public async Task Update(DocShapePayObject input)
        {
	        // This call is only an existence check. It throws 404 when the id belongs to another
	        // tenant or is inactive, so inactive records cannot be updated here. BulkUpdate does
	        // no such check.
	        await GetById(input.Id);
	        await BulkUpdate( new List<DocShapePayObject>(1) { input });
        }

        public async Task BulkUpdate(List<DocShapePayObject> input)
        {
            // The base prefix is required: without it the call would resolve to this same method
            // and recurse without end.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
	        // Resolving the record first scopes the toggle to the current tenant, active or not,
	        // so an already inactive record is found here and can be switched back on through
	        // this method.
	        var obj = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
	        // The toggle goes by the resolved id, which has already passed the tenant check.
	        await Active(obj.Id,active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
	        // Same rule as SetActiveById: the code must match a record of the current tenant,
	        // active or not, otherwise 404, and the toggle then goes by the resolved id.
	        var obj = (await GetFilteredAsync(x => x.ShapePayCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
	        await Active(obj.Id, active);
		}

        #endregion

    }
}
