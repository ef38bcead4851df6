/*
 * Reads, inserts, updates and toggles catalog-storage records. Every query is scoped to the
 * current tenant through the Eid held by the injected Global, and the lookups also keep only
 * active rows. Single-record reads go through the base repository's filtered queries and throw
 * ApiException NotFound when nothing matches. Set reads join a context DbSet against an in-memory
 * id list and map the result with AutoMapper. Insert and Update reuse the bulk methods with a
 * one-element list, and the technical report comes from a stored procedure fed a table-valued
 * parameter.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Data.SqlClient;
using AutoMapper;
using System.Data;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The base repository is typed over the table entity, two view types and the context, and it
    /// receives the same context and Global that this class keeps for its own queries.
    /// </summary>
    public class CatalogStorageService : BaseRepository<CatCatalogStorage, ViewCatCatalogStorage, ViewCatCatalogStorageBase, CYDEVEXContext>
    {
        private readonly ILogger<CatalogStorageService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid for tenant filtering, and also IdUser and Uid, which are passed to the
        /// stored procedure in GetByStoragesTechnicalReport.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public CatalogStorageService(
            ILogger<CatalogStorageService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CatCatalogStorageObject> GetById(int id)
        {
            // Filters on id, tenant and the Active flag together, so an inactive row or a row of
            // another tenant gives the same NotFound as a missing id.
            IEnumerable<CatCatalogStorage> response = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatCatalogStorageObject> GetFullById(int id)
        {
            IEnumerable<ViewCatCatalogStorage> response = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatCatalogStorageBaseObject> GetBaseById(int id)
        {
            IEnumerable<ViewCatCatalogStorageBase> response = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<CatCatalogStorageObject>> GetSetByIds(List<int> ids)
        {
            // Join emits one result per matching pair, so duplicate ids give duplicate rows (ids
            // [5,5] returns row 5 twice), and an empty list gives an empty result. The query runs
            // only when the mapper enumerates it, before the Task is built, so the returned Task
            // is already complete.
            IEnumerable<CatCatalogStorage> response = _context.Set<CatCatalogStorage>()
                .Join(ids, catalogStorage => catalogStorage.Id, idsObject => idsObject, (catalogStorage, idsObject) => new { catalogStorage, idsObject })
                .Where(h => h.catalogStorage.Eid == _global.Eid && h.catalogStorage.Active)
                .Select(h => h.catalogStorage);
                
            return Task.FromResult(_mapper.Map<List<CatCatalogStorageObject>>(response));
        }

        public Task<List<ViewCatCatalogStorageObject>> GetFullSetByIds(List<int> ids)
        {
            // Same id join and tenant/active filter as GetSetByIds, applied to the full view set.
            IEnumerable<ViewCatCatalogStorage> response = _context.Set<ViewCatCatalogStorage>()
                .Join(ids, catalogStorage => catalogStorage.Id, idsObject => idsObject, (catalogStorage, idsObject) => new { catalogStorage, idsObject })
                .Where(h => h.catalogStorage.Eid == _global.Eid && h.catalogStorage.Active)
                .Select(h => h.catalogStorage);

            return Task.FromResult(_mapper.Map<List<ViewCatCatalogStorageObject>>(response));
        }

        public Task<List<ViewCatCatalogStorageBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same id join and tenant/active filter, applied to the base view set.
            IEnumerable<ViewCatCatalogStorageBase> response = _context.Set<ViewCatCatalogStorageBase>()
                .Join(ids, catalogStorage => catalogStorage.Id, idsObject => idsObject, (catalogStorage, idsObject) => new { catalogStorage, idsObject })
                .Where(h => h.catalogStorage.Eid == _global.Eid && h.catalogStorage.Active)
                .Select(h => h.catalogStorage);

            return Task.FromResult(_mapper.Map<List<ViewCatCatalogStorageBaseObject>>(response));
        }

        /// <summary>
        /// spName, foreignValue and the keyword are forwarded unchanged to GetAllData, and its rows
        /// are mapped to objects.
        /// </summary>
        public async Task<List<CatCatalogStorageObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = default)
            => _mapper.Map<List<CatCatalogStorageObject>>(await GetAllData<CatCatalogStorage>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewCatCatalogStorageObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = default)
            => _mapper.Map<List<ViewCatCatalogStorageObject>>(await GetAllData<ViewCatCatalogStorage>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewCatCatalogStorageBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = default)
            => _mapper.Map<List<ViewCatCatalogStorageBaseObject>>(await GetAllData<ViewCatCatalogStorageBase>(spName, foreignValue, cmmKeyword));

        public async Task<CatCatalogStorageObject> Insert(CatCatalogStorageObject input)
        {
            // Wraps the single input in a one-element list, and turns an empty bulk result into
            // BadRequest.
            List<CatCatalogStorageObject> response = await BulkInsert([input]);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CatCatalogStorageObject>> BulkInsert(List<CatCatalogStorageObject> input)
        {
            // The base BulkInsert result is mapped again into a fresh object list before it is
            // returned.
            List<CatCatalogStorageObject> response = _mapper.Map<List<CatCatalogStorageObject>>(
                await BulkInsert<CatCatalogStorageObject>(input)
            );
            return response;
        }

        public async Task Update(CatCatalogStorageObject input)
        {
            // Called only for its check: a missing, inactive or other-tenant id throws NotFound
            // here, before anything is written.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<CatCatalogStorageObject> input)
        {
            await BulkUpdate<CatCatalogStorageObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this omits the Active filter, so an inactive record can still be
            // found and reactivated. Only the id and tenant must match.
            CatCatalogStorageObject response = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(response.Id, active);
        }
        public async Task<GetByStoragesTechnicalReportResponse> GetByStoragesTechnicalReport(GetByStoragesTechnicalReportRequest input)
        {
            // The parameter names must match the stored procedure's declared parameters. The three
            // scalar values come from Global, not from the request.
            SqlParameter[] parameters =
            [
                new SqlParameter("@IdsBodega", SqlDbType.Structured){
                    SqlDbType = SqlDbType.Structured,
                    TypeName = "dbo.typ_ids",
                    Value = input.IdsStorage.ToDataTable("Id")
                },
                new SqlParameter("@IdUsuario", _global.IdUser),
                new SqlParameter("@Eid", _global.Eid),
                new SqlParameter("@Uid", _global.Uid)
            ];

            // Each row the procedure returns is materialised as a CatalogoBodegaTechnicalReport
            // and then mapped into the response's Catalogs list.
            List<CatalogoBodegaTechnicalReport> response = await ExecuteSPRow<CatalogoBodegaTechnicalReport>("_GetCatalogoByBodegaTechnicalReport", parameters);

            return new()
            {
                Catalogs = _mapper.Map<List<CatalogGBBTRR>>(response)
            };
        }

        public async Task<CatCatalogStorageObject> GetByIdStorageAndCatalog(int idStorage, int idCatalog)
        {
            // Matches the storage and catalog pair within the tenant and keeps active rows only.
            // If more than one row qualifies, the first is returned.
            IEnumerable<CatCatalogStorage> response = await GetFilteredAsync(x => x.IdStorage == idStorage && x.IdCatalog == idCatalog && x.Eid == _global.Eid && x.Active);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<CatCatalogStorageObject>> GetByCatalogs(List<int> idsCatalog)
        {
            // Joins on IdCatalog instead of Id, so a catalog stored in several storages returns
            // one row per storage. Duplicate catalog ids repeat those rows.
            IEnumerable<CatCatalogStorage> response = _context.Set<CatCatalogStorage>()
                .Join(idsCatalog, catalogStorage => catalogStorage.IdCatalog, idsObject => idsObject, (catalogStorage, idsObject) => new { catalogStorage, idsObject })
                .Where(h => h.catalogStorage.Eid == _global.Eid && h.catalogStorage.Active)
                .Select(h => h.catalogStorage);

            return Task.FromResult(_mapper.Map<List<CatCatalogStorageObject>>(response));
        }
    }
}
