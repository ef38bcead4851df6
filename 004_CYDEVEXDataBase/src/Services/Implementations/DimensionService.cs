/*
 * Serves tenant-scoped reads and writes for dimension catalog rows on top of a generic repository.
 * Reads filter on the current Eid from the shared Global object and return one of three shapes:
 * the table entity, a full view or a base view. Single lookups go through the base class's
 * filtered queries and throw NotFound when nothing matches. Set lookups query the context directly
 * and map the rows through AutoMapper. Single insert and update route through their bulk
 * counterparts, and update checks that the row exists first.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The type arguments bind the base repository to the dimension table, its two views and the
    /// application context.
    /// </summary>
    public class DimensionService : BaseRepository<CatDimension, ViewCatDimension, ViewCatDimensionBase, CYDEVEXContext>
    {
        private readonly ILogger<DimensionService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the tenant key that every query here filters on.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Each dependency is required, and a null one throws ArgumentNullException. The context
        /// and global are also passed on to the base class.
        /// </summary>
        public DimensionService(ILogger<DimensionService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CatDimensionObject> GetById(int id)
        {
            // Only an active row of the current tenant matches, so an inactive id or one owned by
            // another tenant is reported as NotFound, the same as a missing id.
            var response = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).AsEnumerable();
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDimensionObject> GetFullById(int id)
        {
            var response = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).AsEnumerable();
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDimensionBaseObject> GetBaseById(int id)
        {
            var response = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).AsEnumerable();
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Joins the dimension set against the given ids, keeps active rows of the current tenant
        /// and maps them. The query runs when the mapper enumerates it, so the work is done
        /// synchronously and the returned task is already complete. For ids [3, 5] where row 5 is
        /// inactive, only row 3 comes back. An empty id list gives an empty list.
        /// </summary>
        public Task<List<CatDimensionObject>> GetSetByIds(List<int> ids)
        {
            var dimensions = _context.Set<CatDimension>();

            var response = dimensions.Join(ids, dimension => dimension.Id, idsObject => idsObject, (dimension, idsObject) => new { dimension, idsObject })
                .Where(h => h.dimension.Eid == _global.Eid && h.dimension.Active).Select(h => h.dimension);

            return Task.FromResult(_mapper.Map<List<CatDimensionObject>>(response));
        }

        /// <summary>
        /// Uses the same join and filter as GetSetByIds, against the full view.
        /// </summary>
        public Task<List<ViewCatDimensionObject>> GetFullSetByIds(List<int> ids)
        {
            var dimensions = _context.Set<ViewCatDimension>();

            var response = dimensions.Join(ids, dimension => dimension.Id, idsObject => idsObject, (dimension, idsObject) => new { dimension, idsObject })
                .Where(h => h.dimension.Eid == _global.Eid && h.dimension.Active).Select(h => h.dimension);

            return Task.FromResult(_mapper.Map<List<ViewCatDimensionObject>>(response));
        }

        /// <summary>
        /// Uses the same join and filter as GetSetByIds, against the base view.
        /// </summary>
        public Task<List<ViewCatDimensionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dimensions = _context.Set<ViewCatDimensionBase>();

            var response = dimensions.Join(ids, dimension => dimension.Id, idsObject => idsObject, (dimension, idsObject) => new { dimension, idsObject })
                .Where(h => h.dimension.Eid == _global.Eid && h.dimension.Active).Select(h => h.dimension);

            return Task.FromResult(_mapper.Map<List<ViewCatDimensionBaseObject>>(response));
        }

        public async Task<CatDimensionObject> GetByCode(string code)
        {
            // If several active rows of the tenant share a code, the first one returned wins.
            var response = (await GetFilteredAsync(x => x.DimensionCode == code && x.Eid == _global.Eid && x.Active)).AsEnumerable();
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDimensionObject> GetFullByCode(string code)
        {
            var response = (await GetViewFilteredAsync(x => x.DimensionCode == code && x.Eid == _global.Eid && x.Active)).AsEnumerable();
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDimensionBaseObject> GetBaseByCode(string code)
        {
            var response = (await GetViewBaseFilteredAsync(x => x.DimensionCode == code && x.Eid == _global.Eid && x.Active)).AsEnumerable();
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }


        /// <summary>
        /// The arguments reach GetAllData in a different order (spName, foreignValue, cmmKeyword).
        /// The entity rows it returns are mapped to objects here.
        /// </summary>
        public async Task<List<CatDimensionObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var response = await this.GetAllData<CatDimension>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<CatDimensionObject>>(response);
        }

        public async Task<List<ViewCatDimensionObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var response = await this.GetAllData<ViewCatDimension>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatDimensionObject>>(response);
        }

        public async Task<List<ViewCatDimensionBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var response = await this.GetAllData<ViewCatDimensionBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatDimensionBaseObject>>(response);
        }

        public async Task<CatDimensionObject> Insert(CatDimensionObject input)
        {
            // Wraps the single input in a one-item list so both paths share the bulk logic. An
            // empty result becomes BadRequest.
            var response = await BulkInsert(new() { input });

            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CatDimensionObject>> BulkInsert(List<CatDimensionObject> input)
        {
            // The explicit type argument selects the base class's generic BulkInsert, so this
            // method does not call itself. The result is then mapped again into a new list.
            var result = _mapper.Map<List<CatDimensionObject>>(await this.BulkInsert<CatDimensionObject>(input));

            return result;
        }

        public async Task Update(CatDimensionObject input)
        {
            // Reuses GetById so a row that is missing, inactive or owned by another tenant throws
            // NotFound before anything is written. BulkUpdate does no such check on its own.
            _ = await GetById(input.Id);
            await BulkUpdate(new() { input });
        }

        public async Task BulkUpdate(List<CatDimensionObject> input)
        {
            // The type argument selects the base generic overload, so this call does not recurse.
            await this.BulkUpdate<CatDimensionObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to rows of the current Eid, active or not, so an inactive entry
            // can be switched back on here. An entry that is missing or owned by another tenant
            // throws NotFound before Active runs.
            var dimension = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).AsEnumerable().FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(dimension.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The lookup is by code under the same tenant filter. If several rows share
            // the code, the first returned is the one switched.
            var dimension = (await GetFilteredAsync(x => x.DimensionCode == code && x.Eid == _global.Eid)).AsEnumerable().FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(dimension.Id, active);
        }
    }
}
