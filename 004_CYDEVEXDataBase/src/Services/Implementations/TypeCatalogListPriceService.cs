/*
 * Reads and writes type-catalog list price entries for the current tenant in three shapes: the
 * table entity, a full view and a base view. Each single and set lookup filters on the tenant id
 * held in Global and, except in SetActiveById, on Active being true. Single lookups throw NotFound
 * when nothing matches. Set lookups join the requested ids against the data and map the matches
 * with AutoMapper. Listing, inserting, updating and activation are handed to BaseRepository
 * methods, and single-entry Insert and Update go through the bulk paths.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class TypeCatalogListPriceService :
        BaseRepository<CatTypeCatalogListPrice, ViewCatTypeCatalogListPrice, ViewCatTypeCatalogListPriceBase, CYDEVEXContext>
    {
        private readonly ILogger<TypeCatalogListPriceService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Eid is read inside each filter lambda when the query runs, so every lookup uses the
        /// tenant Global holds at that moment.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public TypeCatalogListPriceService(
            ILogger<TypeCatalogListPriceService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here, so a missing registration fails when the service is
            // built and not on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CatTypeCatalogListPriceObject> GetById(int id)
        {
            // The current tenant and active state are part of the filter, so an entry of another
            // tenant looks the same as a missing one. Both throw NotFound.
            var dbResponse = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return dbResponse.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatTypeCatalogListPriceObject> GetFullById(int id)
        {
            // Same filter as GetById, but over the full view, so the NotFound rules are the same.
            var dbResponse = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return dbResponse.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatTypeCatalogListPriceBaseObject> GetBaseById(int id)
        {
            // Same filter again, over the base view.
            var dbResponse = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            return dbResponse.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<CatTypeCatalogListPriceObject>> GetSetByIds(List<int> ids)
        {
            // Only ids that match an active entry of the current tenant come back. Other ids are
            // dropped without error, so the result can be shorter than ids. An empty ids list
            // gives an empty list.
            var dbResponse = _context.Set<CatTypeCatalogListPrice>()
                .Join(
                    ids,
                    typeCatalogListPrice => typeCatalogListPrice.Id,
                    idsObject => idsObject,
                    (typeCatalogListPrice, idsObject) => new
                    { typeCatalogListPrice, idsObject }
                )
                .Where(p => p.typeCatalogListPrice.Eid == _global.Eid && p.typeCatalogListPrice.Active == true)
                .Select(p => p.typeCatalogListPrice);

            // Map enumerates the query synchronously and the result is wrapped in a completed
            // task, so the database read happens before this method returns.
            return Task.FromResult(_mapper.Map<List<CatTypeCatalogListPriceObject>>(dbResponse));
        }

        public Task<List<ViewCatTypeCatalogListPriceObject>> GetFullSetByIds(List<int> ids)
        {
            var dbResponse = _context.Set<ViewCatTypeCatalogListPrice>()
                .Join(
                    ids,
                    typeCatalogListPrice => typeCatalogListPrice.Id,
                    idsObject => idsObject,
                    (typeCatalogListPrice, idsObject) => new
                    { typeCatalogListPrice, idsObject }
                )
                .Where(p => p.typeCatalogListPrice.Eid == _global.Eid && p.typeCatalogListPrice.Active == true)
                .Select(p => p.typeCatalogListPrice);

            // Same join and filter as GetSetByIds, over the full view.
            return Task.FromResult(_mapper.Map<List<ViewCatTypeCatalogListPriceObject>>(dbResponse));
        }

        public Task<List<ViewCatTypeCatalogListPriceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dbResponse = _context.Set<ViewCatTypeCatalogListPriceBase>()
                .Join(
                    ids,
                    typeCatalogListPrice => typeCatalogListPrice.Id,
                    idsObject => idsObject,
                    (typeCatalogListPrice, idsObject) => new
                    { typeCatalogListPrice, idsObject }
                )
                .Where(p => p.typeCatalogListPrice.Eid == _global.Eid && p.typeCatalogListPrice.Active == true)
                .Select(p => p.typeCatalogListPrice);

            // Same join and filter, over the base view.
            return Task.FromResult(_mapper.Map<List<ViewCatTypeCatalogListPriceBaseObject>>(dbResponse));
        }

        public async Task<List<CatTypeCatalogListPriceObject>> GetAll(string cmmKeyword, string spName = null, 
            int? foreignValue = null)
        {
            // The type argument picks which set GetAllData reads. The other three arguments are
            // passed through unchanged, and the result is mapped to the object list.
            return _mapper.Map<List<CatTypeCatalogListPriceObject>>(await GetAllData<CatTypeCatalogListPrice>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCatTypeCatalogListPriceObject>> GetAllFull(string cmmKeyword, string spName = null, 
            int? foreignValue = null)
        {
            // Same as GetAll, reading the full view type.
            return _mapper.Map<List<ViewCatTypeCatalogListPriceObject>>(await GetAllData<ViewCatTypeCatalogListPrice>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCatTypeCatalogListPriceBaseObject>> GetAllBase(string cmmKeyword, string spName = null,
            int? foreignValue = null)
        {
            // Same as GetAll, reading the base view type.
            return _mapper.Map<List<ViewCatTypeCatalogListPriceBaseObject>>(await GetAllData<ViewCatTypeCatalogListPriceBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<CatTypeCatalogListPriceObject> Insert(CatTypeCatalogListPriceObject input)
        {
            // A single entry goes through the bulk path. An empty result is reported as
            // BadRequest rather than returning null.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<CatTypeCatalogListPriceObject>> BulkInsert(List<CatTypeCatalogListPriceObject> input)
        {
            // The explicit type argument selects the generic BulkInsert of the base class, not
            // this overload, so the call does not recurse into itself.
            return _mapper.Map<List<CatTypeCatalogListPriceObject>>(await BulkInsert<CatTypeCatalogListPriceObject>(input));
        }

        public async Task Update(CatTypeCatalogListPriceObject input)
        {
            // This lookup is made only for its side effect: it throws NotFound unless the entry
            // exists, belongs to the current tenant and is active. BulkUpdate alone does none of
            // these checks.
            await GetById(input.Id);
            // This line is reached only after the check above passes, because GetById throws
            // otherwise.
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<CatTypeCatalogListPriceObject> input)
        {
            // As in BulkInsert, the type argument selects the base generic method rather than this
            // one. Unlike Update, no tenant or active check is made here.
            await BulkUpdate<CatTypeCatalogListPriceObject>(input);
        }

        /// <summary>
        /// The lookup finds entries of the current tenant, active or not, so an inactive entry can
        /// be reactivated; a missing or other-tenant id throws NotFound before Active is reached.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var response = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The stored id is passed. It equals the argument, since the filter matched on it.
            await Active(response.Id, active);
        }
    }
}
