/*
 * Reads and writes historical rental records, always scoped to the current Eid held in the
 * injected Global. Each lookup comes in three shapes: the table entity, a full view and a base
 * view. Single lookups by id or code also require Active and throw a NotFound ApiException when
 * nothing matches. The set methods query the context directly and map the result. Inserts and
 * updates route single items through the bulk methods. Activation changes look up records without
 * the Active filter, so inactive rows can be switched back on.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The four generic arguments tie the table entity, the full view and the base view to one
    /// context, so the inherited lookups (GetFilteredAsync, GetViewFilteredAsync,
    /// GetViewBaseFilteredAsync), GetAllData, the bulk writes and Active all act on these types.
    /// </summary>
    public class HistoricalRentalService
        : BaseRepository<
            AlqHistoricalRental,
            ViewAlqHistoricalRental,
            ViewAlqHistoricalRentalBase,
            CYDEVEXContext
        >
    {
        private readonly ILogger<HistoricalRentalService> _logger;

        /// <summary>
        /// Kept here as well as in the base because the set methods build their own queries on this
        /// context instead of going through inherited lookups.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every query in this class compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public HistoricalRentalService(
            ILogger<HistoricalRentalService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        )
            : base(context, global)
        {
            // The base constructor has already received context and global before these guards
            // run, so a null there reaches the base first.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get

        public async Task<AlqHistoricalRentalObject> GetById(int id)
        {
            // FirstOrDefault takes the first row if several share the id. No match, a different
            // Eid or an inactive row all surface as the same NotFound.
            var entity =
                (
                    await GetFilteredAsync(x =>
                        x.Id == id && x.Eid == _global.Eid && x.Active == true
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return entity;
        }

        public async Task<ViewAlqHistoricalRentalObject> GetFullById(int id)
        {
            var entity =
                (
                    await GetViewFilteredAsync(x =>
                        x.Id == id && x.Eid == _global.Eid && x.Active == true
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return entity;
        }

        public async Task<ViewAlqHistoricalRentalBaseObject> GetBaseById(int id)
        {
            var entity =
                (
                    await GetViewBaseFilteredAsync(x =>
                        x.Id == id && x.Eid == _global.Eid && x.Active == true
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return entity;
        }

        #endregion

        #region GetSet

        public Task<List<AlqHistoricalRentalObject>> GetSetByIds(List<int> ids)
        {
            // Joining against the in-memory list returns one row per matching list entry. For
            // example, ids [5, 5, 9] where 9 does not exist yields record 5 twice and nothing for
            // 9. Missing, inactive or foreign-Eid ids are dropped silently rather than raising
            // NotFound, and an empty list gives an empty result.
            var set = _context
                .Set<AlqHistoricalRental>()
                .Join(
                    ids,
                    historicalRental => historicalRental.Id,
                    idsObject => idsObject,
                    (historicalRental, idsObject) => new { historicalRental, idsObject }
                )
                .Where(h => h.historicalRental.Eid == _global.Eid && h.historicalRental.Active)
                .Select(h => h.historicalRental);

            // The query only runs here, when the mapper enumerates it. This is synchronous, and
            // the returned Task is already completed.
            var response = _mapper.Map<List<AlqHistoricalRentalObject>>(set);
            return Task.FromResult(response);
        }

        public Task<List<ViewAlqHistoricalRentalObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join-and-filter pattern as GetSetByIds, applied to the full view, so duplicate
            // ids repeat rows here too.
            var set = _context
                .Set<ViewAlqHistoricalRental>()
                .Join(
                    ids,
                    historicalRental => historicalRental.Id,
                    idsObject => idsObject,
                    (historicalRental, idsObject) => new { historicalRental, idsObject }
                )
                .Where(h => h.historicalRental.Eid == _global.Eid && h.historicalRental.Active)
                .Select(h => h.historicalRental);

            var response = _mapper.Map<List<ViewAlqHistoricalRentalObject>>(set);
            return Task.FromResult(response);
        }

        public Task<List<ViewAlqHistoricalRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same pattern again over the base view. Rows missing from that view are simply absent
            // from the result.
            var set = _context
                .Set<ViewAlqHistoricalRentalBase>()
                .Join(
                    ids,
                    historicalRental => historicalRental.Id,
                    idsObject => idsObject,
                    (historicalRental, idsObject) => new { historicalRental, idsObject }
                )
                .Where(h => h.historicalRental.Eid == _global.Eid && h.historicalRental.Active)
                .Select(h => h.historicalRental);

            var response = _mapper.Map<List<ViewAlqHistoricalRentalBaseObject>>(set);
            return Task.FromResult(response);
        }

        #endregion

        #region GetByCode

        public async Task<AlqHistoricalRentalObject> GetByCode(string code)
        {
            // If several active rows in one Eid share a code, this returns whichever comes first,
            // with no ordering applied.
            var entity =
                (
                    await GetFilteredAsync(x =>
                        x.HistoricalRentalCode == code
                        && x.Eid == _global.Eid
                        && x.Active == true
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return entity;
        }

        public async Task<ViewAlqHistoricalRentalObject> GetFullByCode(string code)
        {
            var entity =
                (
                    await GetViewFilteredAsync(x =>
                        x.HistoricalRentalCode == code
                        && x.Eid == _global.Eid
                        && x.Active == true
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return entity;
        }

        public async Task<ViewAlqHistoricalRentalBaseObject> GetBaseByCode(string code)
        {
            var entity =
                (
                    await GetViewBaseFilteredAsync(x =>
                        x.HistoricalRentalCode == code
                        && x.Eid == _global.Eid
                        && x.Active == true
                    )
                ).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return entity;
        }

        #endregion

        #region GetAll

        public async Task<List<AlqHistoricalRentalObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            // The arguments are passed in a different order from this method's parameters (spName,
            // foreignValue, then cmmKeyword). This method adds no Eid or Active filter of its own,
            // so any scoping comes from GetAllData.
            var response = _mapper.Map<List<AlqHistoricalRentalObject>>(
                await GetAllData<AlqHistoricalRental>(spName, foreignValue, cmmKeyword)
            );
            return response;
        }

        public async Task<List<ViewAlqHistoricalRentalObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            var response = _mapper.Map<List<ViewAlqHistoricalRentalObject>>(
                await GetAllData<ViewAlqHistoricalRental>(spName, foreignValue, cmmKeyword)
            );
            return response;
        }

        public async Task<List<ViewAlqHistoricalRentalBaseObject>> GetAllBase(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            var response = _mapper.Map<List<ViewAlqHistoricalRentalBaseObject>>(
                await GetAllData<ViewAlqHistoricalRentalBase>(spName, foreignValue, cmmKeyword)
            );
            return response;
        }

        #endregion

        #region Insert

        public async Task<AlqHistoricalRentalObject> Insert(AlqHistoricalRentalObject input)
        {
            // Wraps the single item in a one-element list. An empty result from the bulk insert
            // becomes BadRequest rather than NotFound.
            var entityCreated =
                (await BulkInsert([input])).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);

            return entityCreated;
        }

        public async Task<List<AlqHistoricalRentalObject>> BulkInsert(
            List<AlqHistoricalRentalObject> input
        )
        {
            // The base. prefix is required because this method shares the base method's name;
            // without it the call would recurse into itself.
            var entitiesCreated = _mapper.Map<List<AlqHistoricalRentalObject>>(
                await base.BulkInsert(input)
            );
            return entitiesCreated;
        }

        #endregion

        #region Update

        /// <summary>
        /// The existence check goes through GetById, so it requires an active record in the current
        /// Eid. An inactive record cannot be updated until it is reactivated through SetActiveById
        /// or SetActiveByCode.
        /// </summary>
        public async Task Update(AlqHistoricalRentalObject input)
        {
            // Verificar si existe
            await GetById(input.Id);

            // Actualizar
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Performs no existence check itself. Only Update checks first, so callers using this
        /// directly skip the NotFound path.
        /// </summary>
        public async Task BulkUpdate(List<AlqHistoricalRentalObject> input)
        {
            await base.BulkUpdate(input);
        }

        #endregion

        #region Active

        /// <summary>
        /// The lookup sees inactive records too, so an id that is already inactive gets no 404 and
        /// can be turned back on through this method.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var update = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the stored id of the record found, which has already been confirmed to belong
            // to the current Eid.
            await Active(update.Id, active);
        }

        /// <summary>
        /// The code is resolved to an id first, under the same tenant-only rule, so a record that
        /// is already inactive can be reactivated by code too.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // If several rows in the Eid share the code, only the first one found changes state.
            var update = (await GetFilteredAsync(x => x.HistoricalRentalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(update.Id, active);
        }

        #endregion
    }
}
