/*
 * Serves localization records for the current tenant in three shapes: the table entity, a full
 * view and a base view. Each shape can be read by id, by code, as a set of ids or as a full list,
 * and records are written through the inherited repository methods. Single reads filter on id or
 * code, the tenant value from _global.Eid and the Active flag, and throw NotFound when nothing
 * matches. Set reads query the context directly and map the entities with AutoMapper. Single
 * inserts and updates are wrapped into one-element batches for the bulk methods, and activation
 * changes first find the record within the tenant.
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

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The type arguments name the entity, the full view and the base view that the inherited
    /// filtered and bulk methods work on, along with the context type.
    /// </summary>
    public class LocalizationService : BaseRepository<GenLocalization, ViewGenLocalization, ViewGenLocalizationBase, CYDEVEXContext>
    {
        private readonly Microsoft.Extensions.Logging.ILogger<LocalizationService> _logger;
        /// <summary>
        /// Held alongside the base repository so that the set reads can build their own join
        /// queries on the context sets.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the tenant value that the id, code and set reads compare against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Each dependency throws ArgumentNullException when null, so later calls can use the
        /// fields without further checks.
        /// </summary>
        public LocalizationService(Microsoft.Extensions.Logging.ILogger<LocalizationService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get method
        public async Task<GenLocalizationObject> GetById(int id)
        {
            // Tenant and active filters are part of this lookup, so a record of another tenant or
            // a switched-off record reads the same as a missing one and raises NotFound.
            IEnumerable<GenLocalization?> serviceCategory = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // FirstOrDefault takes the first match; if several rows matched, the others would be
            // ignored.
            return serviceCategory.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenLocalizationObject> GetFullById(int id)
        {
            // Same filter as GetById, applied to the full view, so a missing, inactive or
            // other-tenant row also gives NotFound.
            IEnumerable<ViewGenLocalization?> serviceCategory = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return serviceCategory.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenLocalizationBaseObject> GetBaseById(int id)
        {
            // Same lookup again, this time against the base view.
            IEnumerable<ViewGenLocalizationBase?> serviceCategory = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return serviceCategory.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<GenLocalizationObject>> GetSetByIds(List<int> ids)
        {
            // Inner join against the id list: ids with no active row for this tenant are dropped
            // without error, unlike GetById, and an empty list gives an empty result. A repeated
            // id matches the same row again, so for ids [3, 3] a matching record comes back twice.
            List<GenLocalization> localizationObjects = _context.Set<GenLocalization>()
                                                                .Join(ids, localization => localization.Id, idsObject => idsObject, (localization, idsObject) => new { localization, idsObject })
                                                                .Where(h => h.localization.Eid == _global.Eid && h.localization.Active)
                                                                .Select(h => h.localization)
                                                                .ToList();
            // The query has already run at ToList, so the returned task is already complete and no
            // database work is awaited.
            return Task.FromResult(_mapper.Map<List<GenLocalizationObject>>(localizationObjects));
        }

        public Task<List<ViewGenLocalizationObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join as GetSetByIds over the full view, with the same handling of missing and
            // repeated ids.
            List<ViewGenLocalization> localizationObjects = _context.Set<ViewGenLocalization>()
                                                                    .Join(ids, localization => localization.Id, idsObject => idsObject, (localization, idsObject) => new { localization, idsObject })
                                                                    .Where(h => h.localization.Eid == _global.Eid && h.localization.Active)
                                                                    .Select(h => h.localization)
                                                                    .ToList();
            return Task.FromResult(_mapper.Map<List<ViewGenLocalizationObject>>(localizationObjects));
        }

        public Task<List<ViewGenLocalizationBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join over the base view, with the same handling of missing and repeated ids.
            List<ViewGenLocalizationBase> localizationObjects = _context.Set<ViewGenLocalizationBase>()
                                                                        .Join(ids, localization => localization.Id, idsObject => idsObject, (localization, idsObject) => new { localization, idsObject })
                                                                        .Where(h => h.localization.Eid == _global.Eid && h.localization.Active)
                                                                        .Select(h => h.localization)
                                                                        .ToList();
            return Task.FromResult(_mapper.Map<List<ViewGenLocalizationBaseObject>>(localizationObjects));
        }

        public async Task<GenLocalizationObject> GetByCode(string code)
        {
            // The code lookup keeps the tenant and active filters; if a code repeats within a
            // tenant, only the first row returned is used.
            IEnumerable<GenLocalization?> serviceCategory = await GetFilteredAsync(x => x.LocalizationCode == code && x.Eid == _global.Eid && x.Active);
            return serviceCategory.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenLocalizationObject> GetFullByCode(string code)
        {
            // Same code filter applied to the full view.
            IEnumerable<ViewGenLocalization?> serviceCategory = await GetViewFilteredAsync(x => x.LocalizationCode == code && x.Eid == _global.Eid && x.Active);
            return serviceCategory.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenLocalizationBaseObject> GetBaseByCode(string code)
        {
            // Same code filter applied to the base view.
            IEnumerable<ViewGenLocalizationBase?> serviceCategory = await GetViewBaseFilteredAsync(x => x.LocalizationCode == code && x.Eid == _global.Eid && x.Active);
            return serviceCategory.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<List<GenLocalizationObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Arguments go in the order spName, foreignValue, cmmKeyword, which differs from this
            // method's parameter order. This method adds no tenant or active filter of its own, so
            // any such filtering rests on GetAllData.
            List<GenLocalization> serviceCategories = await GetAllData<GenLocalization>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<GenLocalizationObject>>(serviceCategories);
        }

        public async Task<List<ViewGenLocalizationObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same call for the full view, then mapped to its object type.
            List<ViewGenLocalization> serviceCategories = await GetAllData<ViewGenLocalization>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenLocalizationObject>>(serviceCategories);
        }

        public async Task<List<ViewGenLocalizationBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same call for the base view, then mapped to its object type.
            List<ViewGenLocalizationBase> serviceCategories = await GetAllData<ViewGenLocalizationBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenLocalizationBaseObject>>(serviceCategories);
        }

        #endregion

        #region Create methods

        public async Task<GenLocalizationObject> Insert(GenLocalizationObject input)
        {
            // A one-element batch through BulkInsert; if the batch comes back empty, BadRequest is
            // raised instead of returning null.
            List<GenLocalizationObject> result = await BulkInsert(new List<GenLocalizationObject>(1) { input });

            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<GenLocalizationObject>> BulkInsert(List<GenLocalizationObject> input)
        {
            // The result of the inherited generic BulkInsert is passed through the mapper into a
            // list of the same type before it is returned.
            List<GenLocalizationObject> result = _mapper.Map<List<GenLocalizationObject>>(
                await BulkInsert<GenLocalizationObject>(input)
            );

            return result;
        }

        #endregion

        #region Update methods

        public async Task Update(GenLocalizationObject input)
        {
            // The lookup is done only for its side effect: it throws NotFound before any write
            // when the id is unknown, inactive or of another tenant, so updates never reach such
            // records. The returned value is not used.
            GenLocalizationObject getById = await GetById(input.Id);

            // Reached only after the lookup above has succeeded.
            await BulkUpdate(new List<GenLocalizationObject>(1) { input });
        }

        public async Task BulkUpdate(List<GenLocalizationObject> input)
        {
            // Unlike Update, no lookup is done here, so callers of BulkUpdate do not get the
            // per-item NotFound check.
            await BulkUpdate<GenLocalizationObject>(input);
        }

        #endregion

        #region Delete method

        /// <summary>
        /// The record must belong to the current tenant to be found, active or not, so this call can
        /// switch an active record off and an inactive record back on; for a missing or other-tenant
        /// record it throws NotFound.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            GenLocalizationObject input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // input.Id equals id here, since the lookup matched on it.
            await Active(input.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Resolving the code first turns it into an id, so the same tenant check as the id
            // path applies.
            GenLocalizationObject input = (await GetFilteredAsync(x => x.LocalizationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // Active receives the id of the resolved record, not the code; if a code repeats
            // within a tenant, only the first record found is changed.
            await Active(input.Id, active);
        }
        #endregion
    }
}
