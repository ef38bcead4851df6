/*
 * Serves bell records for the current enterprise and reads them in three shapes: the EquBell
 * entity, the ViewEquBell view and the ViewEquBellBase view. Single lookups by id or code go
 * through the base repository's filtered queries. They need a matching Eid and an active row, and
 * throw NotFound otherwise. Set lookups by id query the context directly and leave out misses
 * without raising an error. Writes go through the base bulk insert and update, and the single-item
 * methods wrap one input in a list. Update checks that the row is visible first, while the
 * activation setters also accept inactive rows.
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
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class BellService : BaseRepository<EquBell, ViewEquBell, ViewEquBellBase, CYDEVEXContext>
    {
        private readonly ILogger<BellService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is the enterprise id that every lookup in this class compares against; the
        /// lambdas read it when the query is built, not when the service is constructed.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The same context and global instances go to the base repository, so the inherited
        /// queries and this class's direct set queries share one context and one enterprise scope.
        /// </summary>
        public BellService(ILogger<BellService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<EquBellObject> GetById(int id)
        {
            var data = await GetFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid
                                                && x.Active);

            // Several matches raise no error, because only the first is returned; an empty result
            // is turned into NotFound.
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquBellObject> GetFullById(int id)
        {
            var data = await GetViewFilteredAsync(x => x.Id == id
                                                    && x.Eid == _global.Eid
                                                    && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquBellBaseObject> GetBaseById(int id)
        {
            var data = await GetViewBaseFilteredAsync(x => x.Id == id
                                                        && x.Eid == _global.Eid
                                                        && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<EquBellObject>> GetSetByIds(List<int> ids)
        {
            // The join with the caller's id list keeps one row per matching pair, so an id given
            // twice returns its bell twice, an unknown or inactive id is dropped, and an empty
            // list gives an empty result.
            var data = _context.Set<EquBell>()
                                .Join(ids, bell => bell.Id, idsObject => idsObject, (bell, idsObject) => new { bell, idsObject })
                                .Where(h => h.bell.Eid == _global.Eid
                                && h.bell.Active)
                                .Select(h => h.bell);

            // The query runs when the mapper enumerates it, so the work is synchronous and the
            // method only wraps the finished list in a completed task.
            return Task.FromResult(_mapper.Map<List<EquBellObject>>(data));
        }

        public Task<List<ViewEquBellObject>> GetFullSetByIds(List<int> ids)
        {
            // This is the same join and filter as GetSetByIds, run over the full view instead of
            // the table.
            var data = _context.Set<ViewEquBell>()
                                .Join(ids, bell => bell.Id, idsObject => idsObject, (bell, idsObject) => new { bell, idsObject })
                                .Where(h => h.bell.Eid == _global.Eid
                                && h.bell.Active)
                                .Select(h => h.bell);

            return Task.FromResult(_mapper.Map<List<ViewEquBellObject>>(data));
        }

        public Task<List<ViewEquBellBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // This is the same join and filter again, run over the base view.
            var data = _context.Set<ViewEquBellBase>()
                                .Join(ids, bell => bell.Id, idsObject => idsObject, (bell, idsObject) => new { bell, idsObject })
                                .Where(h => h.bell.Eid == _global.Eid
                                && h.bell.Active)
                                .Select(h => h.bell);

            return Task.FromResult(_mapper.Map<List<ViewEquBellBaseObject>>(data));
        }

        public async Task<EquBellObject> GetByCode(string code)
        {
            // The code match is exact, and only active bells in the current enterprise qualify.
            var data = await GetFilteredAsync(x => x.BellCode == code
                                                && x.Eid == _global.Eid
                                                && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquBellObject> GetFullByCode(string code)
        {
            var data = await GetViewFilteredAsync(x => x.BellCode == code
                                                    && x.Eid == _global.Eid
                                                    && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquBellBaseObject> GetBaseByCode(string code)
        {
            var data = await GetViewBaseFilteredAsync(x => x.BellCode == code
                                                        && x.Eid == _global.Eid
                                                        && x.Active);

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<EquBellObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments are passed in a different order from this method's parameters; spName
            // and foreignValue default to null when the caller leaves them out.
            var data = await GetAllData<EquBell>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<EquBellObject>>(data);
        }

        public async Task<List<ViewEquBellObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewEquBell>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewEquBellObject>>(data);
        }

        public async Task<List<ViewEquBellBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewEquBellBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewEquBellBaseObject>>(data);
        }

        public async Task<EquBellObject> Insert(EquBellObject input)
        {
            // The one-element list makes this call go to this class's BulkInsert, so the single
            // and bulk paths map results the same way.
            var createdBells = await BulkInsert(new() { input });

            // If the insert returns nothing, the caller gets BadRequest instead of a null bell.
            return createdBells.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<EquBellObject>> BulkInsert(List<EquBellObject> input)
        {
            // The generic base insert is called with EquBellObject, and its result is mapped again
            // into the returned list.
            var data = _mapper.Map<List<EquBellObject>>(await BulkInsert<EquBellObject>(input));

            return data;
        }

        public async Task Update(EquBellObject input)
        {
            // Called only for its side effect: it throws NotFound when the id is missing,
            // inactive or belongs to another enterprise, so no update is sent for a record this
            // service would not return.
            await GetById(input.Id);

            await BulkUpdate(new() { input });
        }

        public async Task BulkUpdate(List<EquBellObject> input)
        {
            // Unlike Update, this path does no per-item enterprise or active check before the base
            // bulk update.
            await BulkUpdate<EquBellObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this filter has no Active condition.
            var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // The lookup first makes sure the bell is in the current enterprise, active or not, so
            // a bell that is already inactive can be reactivated through this method; other ids
            // raise NotFound.
            await Active(data.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            var data = (await GetFilteredAsync(x => x.BellCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // The code is resolved to an id under the same enterprise rule, active or not, before
            // the flag is changed.
            await Active(data.Id, active);
        }
    }
}
