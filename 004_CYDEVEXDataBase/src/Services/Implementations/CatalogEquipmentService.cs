/*
 * Serves tenant-scoped reads and writes of catalog equipment entries in three view shapes (full,
 * standard and base), mapping entities to transport objects with AutoMapper. The single-id lookups
 * and the id-set lookups filter on the current tenant's Eid and on Active; the single-id lookups
 * throw NotFound when nothing matches. The list and write methods forward to the generic
 * BaseRepository methods. Update and SetActiveById load the entry first, so a missing or foreign
 * id throws NotFound before anything is written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class CatalogEquipmentService : BaseRepository<ViewCatCatalogEquipmentFull, ViewCatCatalogEquipment, ViewCatCatalogEquipmentBase, CYDEVEXContext>
    {
        private readonly ILogger<CatalogEquipmentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that the lookups here compare against to keep results within the
        /// current tenant.
        /// </summary>
        private readonly Global _global;

        private readonly IMapper _mapper;

        public CatalogEquipmentService(
            ILogger<CatalogEquipmentService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            // Each dependency is null-checked so a misconfigured container fails at construction
            // rather than on first query. Context and global are also passed to the base
            // repository; the copies kept here are for the direct queries below.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Consults

        /// <summary>
        /// Looks up a single active entry of the current tenant. An id that is missing, inactive or
        /// owned by another tenant throws NotFound rather than returning null.
        /// </summary>
        public async Task<ViewCatCatalogEquipmentFullObject> GetById(int id)
        {
            // GetFilteredAsync queries the full entity type, and the match is mapped to
            // ViewCatCatalogEquipmentFullObject; the two methods below follow the same filter on
            // the other two view shapes.
            var catalodEquipmentData = (await GetFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid
                && x.Active == true))
                .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return catalodEquipmentData;
        }

        public async Task<ViewCatCatalogEquipmentObject> GetFullById(int id)
        {
            var catalodEquipmentData = (await GetViewFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid
                && x.Active == true))
                .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return catalodEquipmentData;
        }

        public async Task<ViewCatCatalogEquipmentBaseObject> GetBaseById(int id)
        {
            var catalodEquipmentData = (await GetViewBaseFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid
                && x.Active == true))
                .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return catalodEquipmentData;
        }

        public Task<List<ViewCatCatalogEquipmentFullObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the id list keeps only rows whose Id appears in it, so unknown ids are
            // silently dropped instead of raising NotFound, and an empty list yields an empty
            // result. An id listed twice matches twice, so ids [5, 5] return entry 5 twice.
            var catalodEquipmentData = _context.Set<ViewCatCatalogEquipmentFull>()
                .Join(ids,
                      catalogEquipment => catalogEquipment.Id,
                      idsObject => idsObject,
                      (catalogEquipment, idsObject) => new { catalogEquipment, idsObject })
                .Where(h => h.catalogEquipment.Eid == _global.Eid &&
                            h.catalogEquipment.Active == true)
                .Select(h => h.catalogEquipment);

            // Mapping the query to a list runs it synchronously here; Task.FromResult only wraps
            // the finished list.
            return Task.FromResult(_mapper.Map<List<ViewCatCatalogEquipmentFullObject>>(catalodEquipmentData));
        }

        public Task<List<ViewCatCatalogEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            var catalodEquipmentData = _context.Set<ViewCatCatalogEquipment>()
                .Join(ids,
                      catalogEquipment => catalogEquipment.Id,
                      idsObject => idsObject,
                      (catalogEquipment, idsObject) => new { catalogEquipment, idsObject })
                .Where(h => h.catalogEquipment.Eid == _global.Eid &&
                            h.catalogEquipment.Active == true)
                .Select(h => h.catalogEquipment);

            return Task.FromResult(_mapper.Map<List<ViewCatCatalogEquipmentObject>>(catalodEquipmentData));
        }

        public Task<List<ViewCatCatalogEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var catalodEquipmentData = _context.Set<ViewCatCatalogEquipmentBase>()
                .Join(ids,
                      catalogEquipment => catalogEquipment.Id,
                      idsObject => idsObject,
                      (catalogEquipment, idsObject) => new { catalogEquipment, idsObject })
                .Where(h => h.catalogEquipment.Eid == _global.Eid &&
                            h.catalogEquipment.Active == true)
                .Select(h => h.catalogEquipment);

            return Task.FromResult(_mapper.Map<List<ViewCatCatalogEquipmentBaseObject>>(catalodEquipmentData));
        }

        public async Task<List<ViewCatCatalogEquipmentFullObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The arguments are handed to GetAllData in a different order (spName, foreignValue,
            // cmmKeyword) than this method takes them; keep that order if the signature changes.
            var catalodEquipmentData = _mapper.Map<List<ViewCatCatalogEquipmentFullObject>>(await GetAllData<ViewCatCatalogEquipmentFull>(spName, foreignValue, cmmKeyword));

            return catalodEquipmentData;
        }



        public async Task<List<ViewCatCatalogEquipmentObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            var catalodEquipmentData = _mapper.Map<List<ViewCatCatalogEquipmentObject>>(await GetAllData<ViewCatCatalogEquipment>(spName, foreignValue, cmmKeyword));

            return catalodEquipmentData;
        }

        public async Task<List<ViewCatCatalogEquipmentBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            var catalodEquipmentData = _mapper.Map<List<ViewCatCatalogEquipmentBaseObject>>(await GetAllData<ViewCatCatalogEquipmentBase>(spName, foreignValue, cmmKeyword));

            return catalodEquipmentData;
        }


        #endregion

        #region Transactions

        public async Task<ViewCatCatalogEquipmentFullObject> Insert(ViewCatCatalogEquipmentFullObject input)
        {
            // Inserts through the bulk path using a one-item list. An empty result from BulkInsert
            // is reported as BadRequest.
            var catalodEquipmentData = (await BulkInsert(new() { input })).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);

            return catalodEquipmentData;
        }

        public async Task<List<ViewCatCatalogEquipmentFullObject>> BulkInsert(List<ViewCatCatalogEquipmentFullObject> input)
        {
            // The explicit type argument selects the generic base BulkInsert overload rather than
            // this method, and its result is mapped back into a list of
            // ViewCatCatalogEquipmentFullObject.
            var catalodEquipmentData = _mapper.Map<List<ViewCatCatalogEquipmentFullObject>>(await BulkInsert<ViewCatCatalogEquipmentFullObject>(input));

            return catalodEquipmentData;
        }

        public async Task Update(ViewCatCatalogEquipmentFullObject input)
        {
            // The lookup only serves as a guard: it throws NotFound when the id is missing,
            // inactive or owned by another tenant, so no update is attempted on such an entry.
            // BulkUpdate below does no such check.
            await GetById(input.Id);
            await BulkUpdate(new() { input });
        }


        public async Task BulkUpdate(List<ViewCatCatalogEquipmentFullObject> input)
        {
            // The type argument routes the call to the generic base overload; without it this
            // method would call itself.
            await BulkUpdate<ViewCatCatalogEquipmentFullObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Looks up the entry of the current tenant whether it is active or not, so an inactive
            // entry can be reactivated. A missing id or one owned by another tenant throws NotFound.
            var objectData = (await GetFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid))
                .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            // objectData.Id equals id here, since the filter matched on it.
            await Active(objectData.Id, active);
        }

        #endregion
    }
}
