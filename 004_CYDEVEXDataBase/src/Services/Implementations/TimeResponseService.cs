/*
 * Serves the time-response records of the current tenant, identified by `_global.Eid`, through a
 * repository base that knows three shapes: the table entity, a full view and a base view. Reads
 * come as single-item lookups by id or by code, as sets built from a list of ids, or as lists from
 * the base `GetAllData`. Single lookups return only active rows and throw `NotFound` on no match.
 * Writes go through bulk helpers on the base, and the single-item `Insert` and `Update` wrap their
 * argument in a one-element list. Activation is changed by resolving an id or a code and then
 * calling the base `Active`.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The primary-constructor context and global are passed on to `BaseRepository`, whose three
    /// type arguments are the entity, full-view and base-view shapes behind the `Get`, `GetFull`
    /// and `GetBase` variants below.
    /// </summary>
    public class TimeResponseService(
        ILogger<TimeResponseService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
    ) : BaseRepository<CntTimeResponse, ViewCntTimeResponse, ViewCntTimeResponseBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each dependency is null-checked here, so a missing registration fails when the service
        /// is constructed rather than at its first query.
        /// </summary>
        private readonly ILogger<TimeResponseService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        public async Task<CntTimeResponseObject> GetById(int id)
        {
            // The result is limited to the current tenant (_global.Eid) and to active rows. No
            // match throws NotFound rather than returning null.
            var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)) ?? null;
            return data?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// This has the same filter and `NotFound` rule as `GetById`, but it queries the full view
        /// through `GetViewFilteredAsync`.
        /// </summary>
        public async Task<ViewCntTimeResponseObject> GetFullById(int id)
        {
            var data = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)) ?? null;
            return data?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTimeResponseBaseObject> GetBaseById(int id)
        {
            var data = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)) ?? null;
            return data?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<CntTimeResponseObject>> GetSetByIds(List<int> ids)
        {
            // Here the context is queried directly instead of going through the base filters, so
            // the tenant and active conditions are written out in the `where` clause.
            var dbSet = _context.Set<CntTimeResponse>();
            var relatedIds = ids;
            // This is an inner join on the given ids. Ids with no active row of this tenant are
            // dropped silently instead of throwing, an empty list gives an empty result, and a
            // duplicated id yields its row twice, because each list element that matches is
            // joined.
            var result = from timeResponse in dbSet
                         join idsObject in relatedIds on timeResponse.Id equals idsObject
                         where timeResponse.Eid == _global.Eid && timeResponse.Active
                         select timeResponse;
            // The query runs when the mapper enumerates it, before `Task.FromResult` wraps the
            // list. The work is therefore synchronous even though a `Task` is returned.
            return Task.FromResult(_mapper.Map<List<CntTimeResponseObject>>(result));
        }

        public Task<List<ViewCntTimeResponseObject>> GetFullSetByIds(List<int> ids)
        {
            // This mirrors `GetSetByIds` against the full view, with the same join, filters and
            // duplicate behaviour.
            var dbSet = _context.Set<ViewCntTimeResponse>();
            var relatedIds = ids;
            var result = from timeResponse in dbSet
                         join idsObject in relatedIds on timeResponse.Id equals idsObject
                         where timeResponse.Eid == _global.Eid && timeResponse.Active
                         select timeResponse;
            return Task.FromResult(_mapper.Map<List<ViewCntTimeResponseObject>>(result));
        }

        public Task<List<ViewCntTimeResponseBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // This mirrors `GetSetByIds` against the base view.
            var dbSet = _context.Set<ViewCntTimeResponseBase>();
            var relatedIds = ids;
            var result = from timeResponse in dbSet
                         join idsObject in relatedIds on timeResponse.Id equals idsObject
                         where timeResponse.Eid == _global.Eid && timeResponse.Active
                         select timeResponse;
            return Task.FromResult(_mapper.Map<List<ViewCntTimeResponseBaseObject>>(result));
        }

        public async Task<CntTimeResponseObject> GetByCode(string code)
        {
            // When several active rows of this tenant share a code, `FirstOrDefault` returns
            // whichever comes first from the base query.
            var data = (await GetFilteredAsync(x => x.TimeResponseCode == code && x.Eid == _global.Eid && x.Active)) ?? null;
            return data?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTimeResponseObject> GetFullByCode(string code)
        {
            var data = (await GetViewFilteredAsync(x => x.TimeResponseCode == code && x.Eid == _global.Eid && x.Active)) ?? null;
            return data?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTimeResponseBaseObject> GetBaseByCode(string code)
        {
            var data = (await GetViewBaseFilteredAsync(x => x.TimeResponseCode == code && x.Eid == _global.Eid && x.Active)) ?? null;
            return data?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<CntTimeResponseObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Parameter order differs from the call order: `GetAllData` takes `spName`, then
            // `foreignValue`, then the keyword. The base result is mapped into the entity object
            // list.
            return _mapper.Map<List<CntTimeResponseObject>>(await GetAllData<CntTimeResponse>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntTimeResponseObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // This is the same call as `GetAll`, but for the full view type.
            return _mapper.Map<List<ViewCntTimeResponseObject>>(await GetAllData<ViewCntTimeResponse>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntTimeResponseBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // This is the same call as `GetAll`, but for the base view type.
            return _mapper.Map<List<ViewCntTimeResponseBaseObject>>(await GetAllData<ViewCntTimeResponseBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<CntTimeResponseObject> Insert(CntTimeResponseObject input)
        {
            // Wraps the single item in a one-element bulk call. An empty result turns into BadRequest
            // instead of returning null.
            return (await BulkInsert(new List<CntTimeResponseObject>() { input})).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CntTimeResponseObject>> BulkInsert(List<CntTimeResponseObject> input)
        {
            // The base `BulkInsert` is called with the object type itself, and its result is
            // mapped again into a list of that same type.
            var timeResponses = _mapper.Map<List<CntTimeResponseObject>>(await BulkInsert<CntTimeResponseObject>(input));
            return timeResponses;
        }

        public async Task Update(CntTimeResponseObject input)
        {
            // Used only as a guard: it throws NotFound unless the row exists, belongs to the current
            // tenant and is active. This runs before anything is written.
            var found = await GetById(input.Id);
            
            // Only `input.Id` was checked above; the whole object is written as given, through the
            // same path as `BulkUpdate`.
            await BulkUpdate(new List<CntTimeResponseObject>() { input });
        }

        public async Task BulkUpdate(List<CntTimeResponseObject> input)
        {
            // Unlike `Update`, this does no existence, tenant or active check before handing the
            // list to the base bulk update.
            await BulkUpdate<CntTimeResponseObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup drops the Active filter, so a row of the current tenant is found whether
            // it is active or not, and an inactive row can be switched back on. Any other id throws
            // NotFound.
            var found = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The id of the row found above is passed on, so the base `Active` call only ever
            // receives an id that belongs to this tenant.
            await Active(found.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Resolves the code to an id under the same tenant rule as the lookup above. It
            // throws NotFound when nothing matches.
            var found = (await GetFilteredAsync(x => x.TimeResponseCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // As in `SetActiveById`, the state change goes through the base `Active`, keyed by the
            // resolved id.
            await Active(found.Id, active);
        }
    }
}
