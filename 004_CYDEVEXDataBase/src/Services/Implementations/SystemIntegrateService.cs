/*
 * Reads and writes integrated-system records for the current tenant, whose key comes from
 * _global.Eid, on top of the inherited generic repository. Each read comes in three shapes (the
 * entity, a full view and a base view), each mapped to its own transport object. Single lookups by
 * id or code filter on tenant and Active and turn an empty result into NotFound. Set lookups join
 * the table against the id list inside one query. Writes go through the generic bulk overloads,
 * and single-record calls wrap the input in a one-item list; Update and the SetActive calls
 * resolve the record first, so a missing or foreign id fails before any write.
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
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Système intergére service à implémenter
    /// </summary>
    public class SystemIntegrateService : BaseRepository<SynSystemIntegrate, ViewSynSystemIntegrate, ViewSynSystemIntegrateBase, CYDEVEXContext>
    {
        private readonly ILogger<SystemIntegrateService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the tenant key that every lookup in this class adds to its filter.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Constructeur
        /// </summary>
        public SystemIntegrateService(
            ILogger<SystemIntegrateService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Each dependency is checked at construction, so a missing registration fails when the
            // service is built rather than on its first call.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region GetById
        public async Task<SynSystemIntegrateObject> GetById(int id)
        {
            // Tenant (Eid) and Active are part of every Get lookup, so a record of another tenant
            // looks exactly like a missing one: both give NotFound.
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }

        public async Task<ViewSynSystemIntegrateObject> GetFullById(int id)
        {
            // Same filter as GetById, run against the full view instead of the entity table; only
            // the returned shape differs.
            var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }

        public async Task<ViewSynSystemIntegrateBaseObject> GetBaseById(int id)
        {
            // Same filter again, against the base view.
            var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }


        public Task<List<SynSystemIntegrateObject>> GetSetByIds(List<int> ids)
        {
            // Records of another tenant or inactive records are dropped silently rather than
            // raising NotFound, so the result can be shorter than the id list, and an empty
            // list yields an empty result.
            var result = _context
           .Set<SynSystemIntegrate>()
           .Join(ids,
           systemIntegrate => systemIntegrate.Id,
           idsObject => idsObject,
           (systemIntegrate, idsObject) => new { systemIntegrate, idsObject })
           .Where(h => h.systemIntegrate.Eid == _global.Eid && h.systemIntegrate.Active)
           .Select(h => h.systemIntegrate);
            // Mapping enumerates the query here, so the database call runs synchronously inside
            // this method. A repeated id matches the same row twice in the join: ids [5, 5] for an
            // active record 5 of this tenant yield two copies of it.
            var resultFinal = _mapper.Map<List<SynSystemIntegrateObject>>(result);

            // The work is already done, so the returned task is already complete and awaiting it
            // does no further I/O.
            return Task.FromResult(resultFinal);
        }

        public Task<List<ViewSynSystemIntegrateObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds on the full view, with the same behaviour for
            // repeated, foreign and inactive ids.
            var result = _context
           .Set<ViewSynSystemIntegrate>()
           .Join(ids,
           systemIntegrate => systemIntegrate.Id,
           idsObject => idsObject,
           (systemIntegrate, idsObject) => new { systemIntegrate, idsObject })
           .Where(h => h.systemIntegrate.Eid == _global.Eid && h.systemIntegrate.Active)
           .Select(h => h.systemIntegrate);
            var resultFinal = _mapper.Map<List<ViewSynSystemIntegrateObject>>(result);

            return Task.FromResult(resultFinal);
        }

        public Task<List<ViewSynSystemIntegrateBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter on the base view.
            var result = _context
           .Set<ViewSynSystemIntegrateBase>()
           .Join(ids,
           systemIntegrate => systemIntegrate.Id,
           idsObject => idsObject,
           (systemIntegrate, idsObject) => new { systemIntegrate, idsObject })
           .Where(h => h.systemIntegrate.Eid == _global.Eid && h.systemIntegrate.Active)
           .Select(h => h.systemIntegrate);
            var resultFinal = _mapper.Map<List<ViewSynSystemIntegrateBaseObject>>(result);

            return Task.FromResult(resultFinal);
        }
        #endregion

        #region GetByCode
        /// <summary>
        /// Get By Code
        /// </summary>
        public async Task<SynSystemIntegrateObject> GetByCode(string code)
        {
            // Code is matched by equality within the tenant's active records; if several share a
            // code, only the first row returned is used.
            var result = (await GetFilteredAsync(x => x.SystemIntegrateCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }

        public async Task<ViewSynSystemIntegrateObject> GetFullByCode(string code)
        {
            var result = (await GetViewFilteredAsync(x => x.SystemIntegrateCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }

        public async Task<ViewSynSystemIntegrateBaseObject> GetBaseByCode(string code)
        {
            var result = (await GetViewBaseFilteredAsync(x => x.SystemIntegrateCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }
        #endregion

        #region GetAll
        public async Task<List<SynSystemIntegrateObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The caller's arguments are passed on in a different order from this method's
            // parameters (spName, foreignValue, then keyword), so keep that order if the signature
            // changes.
            var result = await GetAllData<SynSystemIntegrate>(spName, foreignValue, cmmKeyword);

            // The raw rows are mapped to transport objects only after GetAllData has finished.
            var resultFinal = _mapper.Map<List<SynSystemIntegrateObject>>(result);

            return resultFinal;
        }

        public async Task<List<ViewSynSystemIntegrateObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same call on the full view type.
            var result = await GetAllData<ViewSynSystemIntegrate>(spName, foreignValue, cmmKeyword);

            var resultFinal = _mapper.Map<List<ViewSynSystemIntegrateObject>>(result);

            return resultFinal;
        }

        public async Task<List<ViewSynSystemIntegrateBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same call on the base view type.
            var result = await GetAllData<ViewSynSystemIntegrateBase>(spName, foreignValue, cmmKeyword);

            var resultFinal = _mapper.Map<List<ViewSynSystemIntegrateBaseObject>>(result);

            return resultFinal;
        }
        #endregion

        #region INSERT
        /// <summary>
        /// Insert
        /// </summary>
        public async Task<SynSystemIntegrateObject> Insert(SynSystemIntegrateObject input)
        {
            // An empty or null result from the bulk insert is turned into BadRequest, so a
            // caller always receives the inserted record or an exception.
            var result = (await BulkInsert([input]))?.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return result;
        }

        /// <summary>
        /// BulkInsert
        /// </summary>
        public async Task<List<SynSystemIntegrateObject>> BulkInsert(List<SynSystemIntegrateObject> input)
        {
            // The explicit type argument selects the generic overload; without it the call would
            // bind to this non-generic method and recurse. Its result is mapped to a list again
            // before returning.
            var result = _mapper.Map<List<SynSystemIntegrateObject>>(await BulkInsert<SynSystemIntegrateObject>(input));

            return result;
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Update
        /// </summary>
        public async Task Update(SynSystemIntegrateObject input)
        {
            // The lookup is made only for its exception: an update of a record that is missing,
            // inactive or owned by another tenant fails with NotFound before anything is
            // written.
            await GetById(input.Id);

            // Goes through the public bulk path with a one-item list, so single and bulk updates
            // share the same write code.
            await BulkUpdate([input]);
        }

        /// <summary>
        /// BulkUpdate
        /// </summary>
        public async Task BulkUpdate(List<SynSystemIntegrateObject> input)
        {
            // Unlike Update, this path does no existence or tenant check per item before writing;
            // the explicit type argument again avoids calling this method itself.
            await BulkUpdate<SynSystemIntegrateObject>(input);
        }
        #endregion

        #region SET ACTIVE
        public async Task SetActiveById(int id, bool active)
        {
            // Resolving the record first restricts the toggle to records of the current tenant,
            // active or not, so a record that is already inactive can be found here and
            // reactivated; any other id fails with NotFound.
            var existingEntity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The toggle uses the id of the resolved record, so only a record that passed the
            // tenant filter is changed.
            await Active(existingEntity.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // As in SetActiveById, the Active flag is left out of the filter so an inactive record
            // can be reactivated by its code; if several records share the code, only the first is
            // toggled.
            var existingEntity = (await GetFilteredAsync(x => x.SystemIntegrateCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the resolved record's id, because Active works by id, not by code.
            await Active(existingEntity.Id, active);
        }
        #endregion
    }
}
