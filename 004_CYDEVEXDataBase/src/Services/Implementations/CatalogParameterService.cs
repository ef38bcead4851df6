/*
 * Reads and writes catalog parameter records for the current tenant, in three shapes: the table
 * entity, a full view and a base view, each mapped to its own object type. Reads by id, one or
 * many, keep only rows whose Eid matches the shared Global and whose Active flag is set.
 * Single-record reads throw NotFound when nothing matches. GetAll and the write methods hand their
 * work to BaseRepository helpers. Insert and Update wrap their input in a one-item list and reuse
 * the bulk paths, and Update first confirms the record exists.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Services.Contracts;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using Microsoft.EntityFrameworkCore;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class CatalogParameterService : BaseRepository<LicCatalogParameter, ViewLicCatalogParameter, ViewLicCatalogParameterBase, CYDEVEXContext>
    {
        #region Properties
        private readonly ILogger<CatalogParameterService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid read inside each filter below, so a record belonging to another tenant
        /// behaves exactly as a missing one.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;
        #endregion

        #region Constructures
        /// <summary>
        /// The base constructor gets the same context and Global instances kept in the fields here.
        /// </summary>
        public CatalogParameterService(
            ILogger<CatalogParameterService> logger,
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

        #region Get
        public async Task<LicCatalogParameterObject> GetById(int id)
        {
            // If duplicate rows matched, FirstOrDefault keeps the first. An empty match throws
            // NotFound. For example, id 7 that exists only under another Eid, or is inactive,
            // gives NotFound.
            var catalogParameterObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                 ?? throw new ApiException(StatusCodeEnum.NotFound);
            return catalogParameterObject;
        }

        public async Task<ViewLicCatalogParameterObject> GetFullById(int id)
        {
            // Same id, tenant and active filter as GetById, applied to the full view rather than
            // the table.
            var catalogParameterObject = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                 ?? throw new ApiException(StatusCodeEnum.NotFound);
            return catalogParameterObject;
        }

        public async Task<ViewLicCatalogParameterBaseObject> GetBaseById(int id)
        {
            // Same filter again, over the base view.
            var catalogParameterObject = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                 ?? throw new ApiException(StatusCodeEnum.NotFound);
            return catalogParameterObject;
        }
        #endregion

        #region GetSet
        public Task<List<LicCatalogParameterObject>> GetSetByIds(List<int> ids)
        {
            // Joins the table with the in-memory id list. A join yields one row per matching pair,
            // so ids [3, 3, 9] with record 9 inactive return record 3 twice and nothing for 9.
            // Unknown ids are dropped silently rather than raising NotFound, and an empty list
            // gives an empty result.
            var catalogParameterObject = _context.Set<LicCatalogParameter>()
                .Join(ids, catalogParameter => catalogParameter.Id, idsObject => idsObject, (catalogParameter, idsObject) => new { catalogParameter, idsObject })
                .Where(h => h.catalogParameter.Eid == _global.Eid && h.catalogParameter.Active)
                .Select(h => h.catalogParameter);

            // Mapping to a List enumerates the query, so it runs here on the calling thread, and
            // the returned task is already complete.
            return Task.FromResult(_mapper.Map<List<LicCatalogParameterObject>>(catalogParameterObject));
        }

        public Task<List<ViewLicCatalogParameterObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, over the full view.
            var catalogParameterObject = _context.Set<ViewLicCatalogParameter>()
                .Join(ids, catalogParameter => catalogParameter.Id, idsObject => idsObject, (catalogParameter, idsObject) => new { catalogParameter, idsObject })
                .Where(h => h.catalogParameter.Eid == _global.Eid && h.catalogParameter.Active)
                .Select(h => h.catalogParameter);

            return Task.FromResult(_mapper.Map<List<ViewLicCatalogParameterObject>>(catalogParameterObject));
        }

        public Task<List<ViewLicCatalogParameterBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter, over the base view.
            var catalogParameterObject = _context.Set<ViewLicCatalogParameterBase>()
                .Join(ids, catalogParameter => catalogParameter.Id, idsObject => idsObject, (catalogParameter, idsObject) => new { catalogParameter, idsObject })
                .Where(h => h.catalogParameter.Eid == _global.Eid && h.catalogParameter.Active)
                .Select(h => h.catalogParameter);

            return Task.FromResult(_mapper.Map<List<ViewLicCatalogParameterBaseObject>>(catalogParameterObject));
        }
        #endregion

        #region GetAll
        public async Task<List<LicCatalogParameterObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // GetAllData takes spName, foreignValue and cmmKeyword in that order, which differs
            // from this method's parameter order. Any filtering by keyword or tenant happens
            // inside it.
            var catalogParameterObject = await GetAllData<LicCatalogParameter>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<LicCatalogParameterObject>>(catalogParameterObject);
        }

        public async Task<List<ViewLicCatalogParameterObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var catalogParameterObject = await GetAllData<ViewLicCatalogParameter>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewLicCatalogParameterObject>>(catalogParameterObject);
        }

        public async Task<List<ViewLicCatalogParameterBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var catalogParameterObject = await GetAllData<ViewLicCatalogParameterBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewLicCatalogParameterBaseObject>>(catalogParameterObject);
        }
        #endregion

        #region Manager
        public async Task<LicCatalogParameterObject> Insert(LicCatalogParameterObject input)
        {
            // An empty result from the bulk path becomes BadRequest instead of a null return.
            var catalogParameterObject = (await BulkInsert(new List<LicCatalogParameterObject>() { input })).FirstOrDefault()
                 ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return catalogParameterObject;
        }

        public async Task<List<LicCatalogParameterObject>> BulkInsert(List<LicCatalogParameterObject> input)
        {
            // The explicit type argument selects the generic base method. Without it, this call
            // would resolve to this non-generic overload and recurse.
            var catalogParameter = await BulkInsert<LicCatalogParameterObject>(input);
            var catalogParameterObject = _mapper.Map<List<LicCatalogParameterObject>>(catalogParameter);
            return catalogParameterObject;
        }

        public async Task Update(LicCatalogParameterObject input)
        {
            // This call throws NotFound unless an active record with this Id
            // exists for the current tenant. The public BulkUpdate makes no such check.
            await GetById(input.Id);
            await BulkUpdate(new List<LicCatalogParameterObject>() { input });
        }

        public async Task BulkUpdate(List<LicCatalogParameterObject> input)
        {
            // As in BulkInsert, the type argument routes the call to the base generic method
            // rather than back to this one.
            await BulkUpdate<LicCatalogParameterObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup throws unless a record with this id, active or not, exists for the current
            // tenant. Active is then called with the Id of the record found.
            var catalogParameterObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Because the lookup ignores Active, a deactivated record can be reactivated here,
            // while GetById would reject the same id.
            await Active(catalogParameterObject.Id, active);
        }
        #endregion
    }
}
