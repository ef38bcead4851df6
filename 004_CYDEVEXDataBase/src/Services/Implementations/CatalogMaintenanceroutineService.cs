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
    /// Three levels of detail share one base class: the Full view, the plain view and the Base
    /// view, each with its own Get, GetSet and GetAll variant.
    /// </summary>
    public class CatalogMaintenanceroutineService : BaseRepository<ViewCatCatalogMaintenanceroutineFull, ViewCatCatalogMaintenanceroutine, ViewCatCatalogMaintenanceroutineBase, CYDEVEXContext>
    {
        private readonly ILogger<CatalogMaintenanceroutineService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public CatalogMaintenanceroutineService
        (
            ILogger<CatalogMaintenanceroutineService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // Each dependency is checked here so a missing registration fails at construction
            // instead of on the first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<ViewCatCatalogMaintenanceroutineFullObject> GetById(int id)
        {
            // The tenant and Active filters make an id from another tenant look the same as a
            // missing one, so callers only ever see NotFound.
            var catalogMaintenanceroutine = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return catalogMaintenanceroutine.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatCatalogMaintenanceroutineObject> GetFullById(int id)
        {
            var catalogMaintenanceroutine = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return catalogMaintenanceroutine.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatCatalogMaintenanceroutineBaseObject> GetBaseById(int id)
        {
            var catalogMaintenanceroutine = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return catalogMaintenanceroutine.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<ViewCatCatalogMaintenanceroutineFullObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the caller's id list means an id listed twice yields the row twice, and
            // an empty list yields an empty result; order follows the query, not the list.
            var filtered = _context.Set<ViewCatCatalogMaintenanceroutineFull>()
                .Join(ids, catalogMaintenanceroutine => catalogMaintenanceroutine.Id, idsObject => idsObject, (catalogMaintenanceroutine, idsObject) => new { catalogMaintenanceroutine, idsObject })
                .Where(catalogMaintenanceroutine => catalogMaintenanceroutine.catalogMaintenanceroutine.Eid == _global.Eid && catalogMaintenanceroutine.catalogMaintenanceroutine.Active)
                .Select(catalogMaintenanceroutine => catalogMaintenanceroutine.catalogMaintenanceroutine);

            // The query runs synchronously while AutoMapper enumerates it, so the returned task is
            // already complete and the database call blocks the caller.
            return Task.FromResult(_mapper.Map<List<ViewCatCatalogMaintenanceroutineFullObject>>(filtered));
        }

        public Task<List<ViewCatCatalogMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
        {
            var filtered = _context.Set<ViewCatCatalogMaintenanceroutine>()
                .Join(ids, catalogMaintenanceroutine => catalogMaintenanceroutine.Id, idsObject => idsObject, (catalogMaintenanceroutine, idsObject) => new { catalogMaintenanceroutine, idsObject })
                .Where(catalogMaintenanceroutine => catalogMaintenanceroutine.catalogMaintenanceroutine.Eid == _global.Eid && catalogMaintenanceroutine.catalogMaintenanceroutine.Active)
                .Select(catalogMaintenanceroutine => catalogMaintenanceroutine.catalogMaintenanceroutine);

            return Task.FromResult(_mapper.Map<List<ViewCatCatalogMaintenanceroutineObject>>(filtered));
        }

        public Task<List<ViewCatCatalogMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var filtered = _context.Set<ViewCatCatalogMaintenanceroutineBase>()
                .Join(ids, catalogMaintenanceroutine => catalogMaintenanceroutine.Id, idsObject => idsObject, (catalogMaintenanceroutine, idsObject) => new { catalogMaintenanceroutine, idsObject })
                .Where(catalogMaintenanceroutine => catalogMaintenanceroutine.catalogMaintenanceroutine.Eid == _global.Eid && catalogMaintenanceroutine.catalogMaintenanceroutine.Active)
                .Select(catalogMaintenanceroutine => catalogMaintenanceroutine.catalogMaintenanceroutine);

            return Task.FromResult(_mapper.Map<List<ViewCatCatalogMaintenanceroutineBaseObject>>(filtered));
        }

        public async Task<List<ViewCatCatalogMaintenanceroutineFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // spName and foreignValue are passed through unchanged; when both are null the base
            // class decides what the unfiltered listing contains.
            var response = await GetAllData<ViewCatCatalogMaintenanceroutineFull>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatCatalogMaintenanceroutineFullObject>>(response);
        }

        public async Task<List<ViewCatCatalogMaintenanceroutineObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var response = await GetAllData<ViewCatCatalogMaintenanceroutine>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatCatalogMaintenanceroutineObject>>(response);
        }

        public async Task<List<ViewCatCatalogMaintenanceroutineBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var response = await GetAllData<ViewCatCatalogMaintenanceroutineBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatCatalogMaintenanceroutineBaseObject>>(response);
        }

        public async Task<ViewCatCatalogMaintenanceroutineFullObject> Insert(ViewCatCatalogMaintenanceroutineFullObject input)
        {
            // Single inserts go through the bulk path so both share the same mapping and
            // base-class handling.
            var response = await BulkInsert([input]);
            // An empty result from the bulk insert means nothing was saved, which surfaces as
            // BadRequest rather than a null.
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ViewCatCatalogMaintenanceroutineFullObject>> BulkInsert(List<ViewCatCatalogMaintenanceroutineFullObject> input)
        {
            return _mapper.Map<List<ViewCatCatalogMaintenanceroutineFullObject>>(await base.BulkInsert(input));
        }

        public async Task Update(ViewCatCatalogMaintenanceroutineFullObject input)
        {
            // GetById runs first so a missing, inactive or other-tenant id throws NotFound before
            // any write; BulkUpdate itself does no such check.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<ViewCatCatalogMaintenanceroutineFullObject> input)
        {
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup ignores Active, so an entry that is already inactive can be switched back
            // on; a missing or other-tenant id still throws NotFound.
            var catalogMaintenanceroutine = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(catalogMaintenanceroutine.Id, active);
        }
    }
}
