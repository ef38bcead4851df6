using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service for managing Sector entities.
    /// </summary>
    public class SectorService : BaseRepository<TerSector, ViewTerSector, ViewTerSectorBase, CYDEVEXContext>
    {
        /// <summary>
        /// Tenant context; its Eid is read on every lookup, so each query is limited to the current
        /// tenant's sectors.
        /// </summary>
        private readonly ILogger<SectorService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The context and global are passed to the base repository and also kept here, because the
        /// ...SetByIds methods query the context directly instead of going through the base
        /// helpers.
        /// </summary>
        public SectorService(
            ILogger<SectorService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<TerSectorObject> GetById(int id)
        {
            // The id, tenant and Active conditions are all required, so an inactive sector or one
            // from another tenant returns 404 exactly like a missing id.
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerSectorObject> GetFullById(int id)
        {
            // Same lookup as GetById but against the full view type, so callers get the view's
            // shape under the same 404 rule.
            var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerSectorBaseObject> GetBaseById(int id)
        {
            var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Unlike GetById, ids with no matching active sector in the tenant are simply left out
        /// rather than raising 404, and an empty list gives an empty result.
        /// </summary>
        public Task<List<TerSectorObject>> GetSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<TerSector>();
            
            // This is a join against the id list, so an id that appears twice in the list matches
            // the same sector twice; for ids [3, 3] the result holds sector 3 twice.
            var query = dbSet
                .Join(ids, sector => sector.Id, idsObject => idsObject, (sector, idsObject) => new { sector, idsObject })
                .Where(h => h.sector.Eid == _global.Eid && h.sector.Active)
                .Select(h => h.sector);

            // Mapping the query into a List enumerates it here, so the database work finishes
            // before Task.FromResult wraps the already-built list.
            var result = _mapper.Map<List<TerSectorObject>>(query);
            return Task.FromResult(result);
        }

        public Task<List<ViewTerSectorObject>> GetFullSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<ViewTerSector>();
            
            // Same join-and-filter as GetSetByIds, applied to the full view.
            var query = dbSet
                .Join(ids, sector => sector.Id, idsObject => idsObject, (sector, idsObject) => new { sector, idsObject })
                .Where(h => h.sector.Eid == _global.Eid && h.sector.Active)
                .Select(h => h.sector);

            var result = _mapper.Map<List<ViewTerSectorObject>>(query);
            return Task.FromResult(result);
        }

        public Task<List<ViewTerSectorBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<ViewTerSectorBase>();
            
            // Same join-and-filter as GetSetByIds, applied to the base view.
            var query = dbSet
                .Join(ids, sector => sector.Id, idsObject => idsObject, (sector, idsObject) => new { sector, idsObject })
                .Where(h => h.sector.Eid == _global.Eid && h.sector.Active)
                .Select(h => h.sector);

            var result = _mapper.Map<List<ViewTerSectorBaseObject>>(query);
            return Task.FromResult(result);
        }

        public async Task<TerSectorObject> GetByCode(string code)
        {
            // If several active rows in the tenant share the code, FirstOrDefault returns the
            // first one the query yields.
            var result = (await GetFilteredAsync(x => x.SectorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerSectorObject> GetFullByCode(string code)
        {
            var result = (await GetViewFilteredAsync(x => x.SectorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerSectorBaseObject> GetBaseByCode(string code)
        {
            var result = (await GetViewBaseFilteredAsync(x => x.SectorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<TerSectorObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments are passed to GetAllData in a different order (spName, foreignValue,
            // cmmKeyword) from this method's parameters; this method applies no Eid or Active
            // filter of its own.
            var data = await GetAllData<TerSector>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<TerSectorObject>>(data);
        }

        public async Task<List<ViewTerSectorObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewTerSector>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewTerSectorObject>>(data);
        }

        public async Task<List<ViewTerSectorBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewTerSectorBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewTerSectorBaseObject>>(data);
        }

        public async Task<TerSectorObject> Insert(TerSectorObject input)
        {
            // A single insert goes through the bulk path as a one-item list; if that returns no
            // rows, the call fails with BadRequest instead of returning null.
            var result = (await BulkInsert(new List<TerSectorObject> { input })).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<TerSectorObject>> BulkInsert(List<TerSectorObject> input)
        {
            // The explicit type argument selects the base generic BulkInsert rather than this
            // overload, which would otherwise call itself; the result is then mapped to a new
            // List<TerSectorObject>.
            var result = _mapper.Map<List<TerSectorObject>>(await BulkInsert<TerSectorObject>(input));
            return result;
        }

        public async Task Update(TerSectorObject input)
        {
            // This call is only an existence check and its result is discarded; it throws 404 for
            // an id that is missing, inactive or in another tenant, so such sectors cannot be
            // updated this way.
            await GetById(input.Id);
            await BulkUpdate(new List<TerSectorObject> { input });
        }

        public async Task BulkUpdate(List<TerSectorObject> input)
        {
            // Items are not checked for existence, tenant or Active here, unlike in Update.
            await BulkUpdate<TerSectorObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup filters on tenant only, so an inactive sector can be reactivated; a
            // missing id raises 404.
            var record = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The change is made through the base Active method, using the id taken from the
            // record that was found.
            await Active(record.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to an id under the tenant filter; if several
            // rows match, the first one returned is the one changed.
            var record = (await GetFilteredAsync(x => x.SectorCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The base Active method gets the resolved record's id, not the code.
            await Active(record.Id, active);
        }
    }
}
