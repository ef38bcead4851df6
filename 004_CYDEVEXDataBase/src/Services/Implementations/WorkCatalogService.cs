/*
 * Reads and writes work catalog records for the current company, identified by _global.Eid, and
 * returns mapped objects in three shapes: the table entity, a full view and a base view. Single
 * lookups filter by id, company and active flag through base-class helpers and turn an empty
 * result into a NotFound ApiException. Set lookups join the table or view with the given ids and
 * let the injected mapper run the query. Writes send single items through the bulk methods, and
 * Update checks that the record exists first.
 */
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using AutoMapper.QueryableExtensions;
using AutoMapper;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class WorkCatalogService : BaseRepository<DisWorkCatalog, ViewDisWorkCatalog, ViewDisWorkCatalogBase, CYDEVEXContext>
    {
        private readonly ILogger<WorkCatalogService> _logger;
        /// <summary>
        /// The same context also goes to the base constructor; this copy is what the set-by-ids
        /// queries build on.
        /// </summary>
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public WorkCatalogService(ILogger<WorkCatalogService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<DisWorkCatalogObject> GetById(int id)
        {
            // Because the filter also requires the company id and the active flag, an id from
            // another company or an inactive record gives NotFound, the same as an id that does
            // not exist.
            var workCatalogs = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return workCatalogs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDisWorkCatalogObject> GetFullById(int id)
        {
            var workCatalogs = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return workCatalogs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDisWorkCatalogBaseObject> GetBaseById(int id)
        {
            var workCatalogs = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return workCatalogs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<DisWorkCatalogObject>> GetSetByIds(List<int> ids)
        {
            // The join against the caller's id list keeps one row per matching id, so ids [3, 3,
            // 9] with record 9 inactive return record 3 twice. Ids that are unknown, inactive or
            // from another company are dropped without an error, unlike GetById.
            var list = _context.Set<DisWorkCatalog>()
                .Join(ids, workCatalog => workCatalog.Id, idsObject => idsObject,
                    (workCatalog, idsObject) => new { workCatalog, idsObject })
                .Where(h => h.workCatalog.Eid == _global.Eid && h.workCatalog.Active)
                .Select(h => h.workCatalog);

            // The query runs when the mapper enumerates it to build the list, on the calling
            // thread; Task.FromResult only wraps a list that is already complete.
            return Task.FromResult(_mapper.Map<List<DisWorkCatalogObject>>(list));
        }

        public Task<List<ViewDisWorkCatalogObject>> GetFullSetByIds(List<int> ids)
        {
            var list = _context.Set<ViewDisWorkCatalog>()
                .Join(ids, workCatalog => workCatalog.Id, idsObject => idsObject,
                    (workCatalog, idsObject) => new { workCatalog, idsObject })
                .Where(h => h.workCatalog.Eid == _global.Eid && h.workCatalog.Active)
                .Select(h => h.workCatalog);

            return Task.FromResult(_mapper.Map<List<ViewDisWorkCatalogObject>>(list));
        }

        public Task<List<ViewDisWorkCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var list = _context.Set<ViewDisWorkCatalogBase>()
                .Join(ids, workCatalog => workCatalog.Id, idsObject => idsObject,
                    (workCatalog, idsObject) => new { workCatalog, idsObject })
                .Where(h => h.workCatalog.Eid == _global.Eid && h.workCatalog.Active)
                .Select(h => h.workCatalog);

            return Task.FromResult(_mapper.Map<List<ViewDisWorkCatalogBaseObject>>(list));
        }

        /// <summary>
        /// The arguments reach GetAllData in a different order from this method's parameters:
        /// spName, then foreignValue, then cmmKeyword.
        /// </summary>
        public async Task<List<DisWorkCatalogObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
            => _mapper.Map<List<DisWorkCatalogObject>>(await this.GetAllData<DisWorkCatalog>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewDisWorkCatalogObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDisWorkCatalogObject>>(await this.GetAllData<ViewDisWorkCatalog>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewDisWorkCatalogBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDisWorkCatalogBaseObject>>(await this.GetAllData<ViewDisWorkCatalogBase>(spName, foreignValue, cmmKeyword));

        public async Task<DisWorkCatalogObject> Insert(DisWorkCatalogObject input)
        {
            var workCatalogs = await BulkInsert(new List<DisWorkCatalogObject> { input });
            // The single item is sent through the bulk path, and an empty result becomes
            // BadRequest rather than NotFound.
            return workCatalogs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DisWorkCatalogObject>> BulkInsert(List<DisWorkCatalogObject> input)
        {
            // The explicit type argument selects the base class's generic BulkInsert. Without it,
            // the call would bind to this method and recurse.
            return _mapper.Map<List<DisWorkCatalogObject>>(await this.BulkInsert<DisWorkCatalogObject>(input));
        }

        public async Task Update(DisWorkCatalogObject input)
        {
            // The result is discarded. The call is there to throw NotFound when the record is
            // missing, belongs to another company or is inactive, so inactive records cannot be
            // changed through Update. BulkUpdate makes no such check.
            _ = await GetById(input.Id);
            await BulkUpdate(new List<DisWorkCatalogObject> { input });
        }

        public async Task BulkUpdate(List<DisWorkCatalogObject> input)
        {
            // As in BulkInsert, the type argument binds this call to the base generic overload
            // instead of to this method.
            await this.BulkUpdate<DisWorkCatalogObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // This lookup applies the same company filter as GetById but not the active one, so an
            // inactive entry can be reactivated. Only the id it returns is passed to Active.
            var workCatalog = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(workCatalog.Id, active);
        }
    }
}
