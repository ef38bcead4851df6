/*
 * Provides tenant-scoped reads, inserts, updates and activation changes for session historical
 * records on top of a generic repository base. Each lookup by id filters by the current Eid held
 * in the shared Global instance. Three shapes are served: the table entity and two views, each
 * mapped through AutoMapper into its transport object. Single-item Insert and Update wrap the item
 * in a one-element list and hand it to the bulk methods. Update first calls GetById, so a missing,
 * inactive or other-tenant record fails before anything is written.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class SessionHistoricalService(
    ILogger<SessionHistoricalService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) : BaseRepository<SegSessionHistorical, ViewSegSessionHistorical, ViewSegSessionHistoricalBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Constructor arguments are null-checked once here, so every method can use these fields
        /// without further checks; context and global are also passed to the base repository.
        /// </summary>
        private readonly ILogger<SessionHistoricalService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context  = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        #region Get

        /// <summary>
        /// Takes the first row from the base filter over the table entity; a row with Active false,
        /// or one in another tenant, counts as absent and produces a NotFound ApiException.
        /// </summary>
        public async Task<SegSessionHistoricalObject> GetById(int id)
        {
            var historical = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return historical;
        }

        /// <summary>
        /// Same tenant and active lookup as GetById, but against the full view and its mapped
        /// object.
        /// </summary>
        public async Task<ViewSegSessionHistoricalObject> GetFullById(int id)
        {
            var region = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return region;
        }

        /// <summary>
        /// Same lookup against the base view.
        /// </summary>
        public async Task<ViewSegSessionHistoricalBaseObject> GetBaseById(int id)
        {
            var region = (await GetViewBaseFilteredAsync(x=> x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return region;
        }


        #endregion

        #region GetSet

        /// <summary>
        /// Joins the entity set with the requested ids and keeps only active rows in the current
        /// tenant. Ids without such a row are dropped rather than raising, so for ids [3, 7] where
        /// 7 is inactive the result holds one item, while a repeated id such as [3, 3] yields two
        /// copies through the join. The query runs when mapping enumerates it, and the result is
        /// wrapped in a completed Task.
        /// </summary>
        public Task<List<SegSessionHistoricalObject>> GetSetByIds(List<int> ids)
        {
            IEnumerable<SegSessionHistorical?> collection = from sessionHistorical in _context.Set<SegSessionHistorical>()
                                                            join idsObject in ids on sessionHistorical.Id equals idsObject
                                                            where sessionHistorical.Eid == _global.Eid && sessionHistorical.Active
                                                            select sessionHistorical;

            return Task.FromResult(_mapper.Map<List<SegSessionHistoricalObject>>(collection));
        }

        /// <summary>
        /// Mirrors GetSetByIds over the full view, with the same handling of missing and repeated
        /// ids.
        /// </summary>
        public Task<List<ViewSegSessionHistoricalObject>> GetFullSetByIds(List<int> ids)
        {
            IEnumerable<ViewSegSessionHistorical?> collection = from sessionHistorical in _context.Set<ViewSegSessionHistorical>()
                                                                join idsObject in ids on sessionHistorical.Id equals idsObject
                                                                where sessionHistorical.Eid == _global.Eid && sessionHistorical.Active
                                                                select sessionHistorical;

            return Task.FromResult(_mapper.Map<List<ViewSegSessionHistoricalObject>>(collection));
        }

        /// <summary>
        /// Mirrors GetSetByIds over the base view.
        /// </summary>
        public Task<List<ViewSegSessionHistoricalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IEnumerable<ViewSegSessionHistoricalBase?> collection = from sessionHistorical in _context.Set<ViewSegSessionHistoricalBase>()
                                                                    join idsObject in ids on sessionHistorical.Id equals idsObject
                                                                    where sessionHistorical.Eid == _global.Eid && sessionHistorical.Active
                                                                    select sessionHistorical;

            return Task.FromResult(_mapper.Map<List<ViewSegSessionHistoricalBaseObject>>(collection));
        }


        #endregion

        #region GetAll

        /// <summary>
        /// Delegates to the base GetAllData with the optional stored procedure name, foreign value
        /// and cmmKeyword, then maps the returned rows to transport objects.
        /// </summary>
        public async Task<List<SegSessionHistoricalObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<SegSessionHistoricalObject>>(await GetAllData<SegSessionHistorical>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Same as GetAll, but reads the full view.
        /// </summary>
        public async Task<List<ViewSegSessionHistoricalObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegSessionHistoricalObject>>(await GetAllData<ViewSegSessionHistorical>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Same as GetAll, but reads the base view.
        /// </summary>
        public async Task<List<ViewSegSessionHistoricalBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegSessionHistoricalBaseObject>>(await GetAllData<ViewSegSessionHistoricalBase>(spName, foreignValue, cmmKeyword));
        }


        #endregion

        #region Insert

        /// <summary>
        /// Returns the first item that BulkInsert gives back; an empty result becomes a BadRequest
        /// ApiException.
        /// </summary>
        public async Task<SegSessionHistoricalObject> Insert(SegSessionHistoricalObject input)
        {
            var sessionHistorical =
                (await BulkInsert(new List<SegSessionHistoricalObject>()
                {
                    input
                })).FirstOrDefault();


            return sessionHistorical ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Calls the base generic BulkInsert with the transport objects and maps its result back to
        /// SegSessionHistoricalObject.
        /// </summary>
        public async Task<List<SegSessionHistoricalObject>> BulkInsert(List<SegSessionHistoricalObject> input)
        {
            return _mapper.Map<List<SegSessionHistoricalObject>>(await BulkInsert<SegSessionHistoricalObject>(input));
        }

        #endregion

        #region Update

        public async Task Update(SegSessionHistoricalObject input)
        {
            // The result is discarded; the call only throws NotFound when the id is absent,
            // inactive or in another tenant, so inactive records must be reactivated through
            // SetActiveById before they can be updated.
            await GetById(input.Id);
            await BulkUpdate(new List<SegSessionHistoricalObject>()
            {
                input
            });
        }

        public async Task BulkUpdate(List<SegSessionHistoricalObject> input)
        {
             // Goes straight to the base BulkUpdate with no per-item existence or tenant check,
             // unlike Update.
             await BulkUpdate<SegSessionHistoricalObject>(input);
        }

        #endregion

        #region Active

        public async Task SetActiveById(int id, bool active)
        {
            // Ensures the record is in the current tenant, active or not, before toggling, so an
            // inactive record can be reactivated through this method; a missing one is rejected
            // with 404.
            var sessionHistorical = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(sessionHistorical.Id, active);
        }

        #endregion

    }
}
