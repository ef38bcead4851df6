/*
 * Reads, creates, updates and switches on or off executor records through the shared base
 * repository. Lookups by id, code or id list add the current tenant from _global.Eid and, except
 * in the SetActive methods, an Active filter. A missing single record becomes an ApiException with
 * NotFound. Each lookup comes in three result shapes (table, full view, base view), and AutoMapper
 * turns entities into the returned objects. Single-record insert and update wrap the item in a
 * one-element list and go through the bulk methods, and Update first checks that the record
 * exists.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility;

namespace CYDEVEX.DataBase.Services.Implementations
{
    // Service pour la gestion des exécutants
    public class ExecutorsService : BaseRepository<ProExecutors, ViewProExecutors, ViewProExecutorsBase, CYDEVEXContext>
    {
        private readonly ILogger<ExecutorsService> _logger;
        /// <summary>
        /// Used directly only by the id-list queries below; the base repository receives the same
        /// context through its constructor.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the tenant Eid that every lookup by id, code or id list in this class filters
        /// on.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ExecutorsService(ILogger<ExecutorsService> logger, CYDEVEXContext context, Global global, IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Methodes GetById

        /// <summary>
        /// Recuperation d'un exécutant par son identifiant
        /// </summary>
        /// <param name="id">Identifiant de l'exécutant</param>
        /// <returns>Renvoi l'objet exécutant trouvé, sinon renvoi une erreur 404 NotFound</returns>
        /// <seealso cref="CYDEVEX.Transverse.Exceptions.ApiException"/>
        public async Task<ProExecutorsObject> GetById(int id)
        {
            // Both the tenant and the Active flag must match, so an existing but deactivated
            // record, or one from another tenant, ends in NotFound just like a missing id.
            var executorsObject = (await GetFilteredAsync(x => x.Id == id
                                                               && x.Eid == _global.Eid
                                                               && x.Active == true))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return executorsObject;
        }

        public async Task<ViewProExecutorsObject> GetFullById(int id)
        {
            // Same rule as GetById, but the row is read through the full view shape, so the result
            // carries the view's columns rather than the table's.
            var executorsObject = (await GetViewFilteredAsync(x => x.Id == id
                                                                   && x.Eid == _global.Eid
                                                                   && x.Active == true))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return executorsObject;
        }

        public async Task<ViewProExecutorsBaseObject> GetBaseById(int id)
        {
            // Same rule again, over the base view shape.
            var executorsObject = (await GetViewBaseFilteredAsync(x => x.Id == id
                                                                       && x.Eid == _global.Eid
                                                                       && x.Active == true))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return executorsObject;
        }

        public Task<List<ProExecutorsObject>> GetSetByIds(List<int> ids)
        {
            // The join runs the list of ids against the table, so ids with no active record in the
            // tenant are simply dropped with no NotFound. An empty list gives an empty result, and
            // a repeated id repeats its record: ids [3, 3] return executor 3 twice.
            var query = _context.Set<ProExecutors>().Join(
                    ids,
                    executors => executors.Id,
                    idsObject => idsObject,
                    (executors, idsObject) => new { executors, idsObject })
                .Where(h => h.executors.Eid == _global.Eid && h.executors.Active == true)
                .Select(h => h.executors);

            // Mapping the query to a list enumerates it right here, so the database work is done
            // synchronously before Task.FromResult wraps the finished list.
            return Task.FromResult(_mapper.Map<List<ProExecutorsObject>>(query));
        }

        public Task<List<ViewProExecutorsObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join as GetSetByIds over the full view; missing ids are dropped and repeated
            // ids repeat rows.
            var query = _context.Set<ViewProExecutors>().Join(
                    ids,
                    executors => executors.Id,
                    idsObject => idsObject,
                    (executors, idsObject) => new { executors, idsObject })
                .Where(h => h.executors.Eid == _global.Eid && h.executors.Active == true)
                .Select(h => h.executors);

            return Task.FromResult(_mapper.Map<List<ViewProExecutorsObject>>(query));
        }

        public Task<List<ViewProExecutorsBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join over the base view shape.
            var query = _context.Set<ViewProExecutorsBase>().Join(
                    ids,
                    executors => executors.Id,
                    idsObject => idsObject,
                    (executors, idsObject) => new { executors, idsObject })
                .Where(h => h.executors.Eid == _global.Eid && h.executors.Active == true)
                .Select(h => h.executors);

            return Task.FromResult(_mapper.Map<List<ViewProExecutorsBaseObject>>(query));
        }

        #endregion
        #region Methodes GetByCode

        /// <summary>
        /// Recuperation d'un exécutant par son code
        /// </summary>
        /// <param name="code">Code de l'exécutant recherché</param>
        /// <returns>Renvoi l'objet exécutant trouvé, sinon renvoi une erreur 404 NotFound</returns>
        /// <seealso cref="CYDEVEX.Transverse.Exceptions.ApiException"/>
        public async Task<ProExecutorsObject> GetByCode(string code)
        {
            // Only active records of the current tenant are searched. If several of them share a
            // code, FirstOrDefault returns one of them with no ordering applied.
            var executorsObject = (await GetFilteredAsync(x => x.ExecutorsCode == code
                                                               && x.Eid == _global.Eid
                                                               && x.Active == true))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return executorsObject;
        }

        public async Task<ViewProExecutorsObject> GetFullByCode(string code)
        {
            // Same code lookup, returned in the full view shape.
            var executorsObject = (await GetViewFilteredAsync(x => x.ExecutorsCode == code
                                                                   && x.Eid == _global.Eid
                                                                   && x.Active == true))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return executorsObject;
        }

        public async Task<ViewProExecutorsBaseObject> GetBaseByCode(string code)
        {
            // Same code lookup, returned in the base view shape.
            var executorsObject = (await GetViewBaseFilteredAsync(x => x.ExecutorsCode == code
                                                                       && x.Eid == _global.Eid
                                                                       && x.Active == true))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return executorsObject;
        }

        #endregion

        #region Methodes GetAll

        public async Task<List<ProExecutorsObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments are passed to GetAllData in the order spName, foreignValue,
            // cmmKeyword, not in this method's own parameter order. The rows returned are then
            // mapped into a list.
            var executorsObject = await GetAllData<ProExecutors>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ProExecutorsObject>>(executorsObject);
        }

        public async Task<List<ViewProExecutorsObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same call over the full view type, mapped to the full view objects.
            var executorsObject = await GetAllData<ViewProExecutors>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewProExecutorsObject>>(executorsObject);
        }

        public async Task<List<ViewProExecutorsBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same call over the base view type.
            var executorsObject = await GetAllData<ViewProExecutorsBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewProExecutorsBaseObject>>(executorsObject);
        }

        #endregion

        #region Methodes Ajout/Suppression


        public async Task<ProExecutorsObject> Insert(ProExecutorsObject input)
        {
            // The input goes in as a one-element list. If the bulk insert returns nothing, the
            // call fails with BadRequest instead of returning null.
            List<ProExecutorsObject> entityObject = await BulkInsert([input]);
            return entityObject.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ProExecutorsObject>> BulkInsert(List<ProExecutorsObject> input)
        {
            // The base. prefix targets the repository's own BulkInsert rather than this method of
            // the same name. Its result is mapped again into ProExecutorsObject items.
            var executorsObject = _mapper.Map<List<ProExecutorsObject>>(await base.BulkInsert(input));
            return executorsObject;
        }

        public async Task Update(ProExecutorsObject input)
        {
            // The existence check discards its result. It throws NotFound unless an active record
            // with this id exists in the current tenant, so nothing is written in that case.
            _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<ProExecutorsObject> input)
        {
            // No existence or tenant check is made here per item, unlike Update, which checks
            // before calling this.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The record is looked up in the current tenant whatever its Active state, so a
            // record that has been switched off can be switched back on through this method.
            var executorsObject = (await GetFilteredAsync(x => x.Id == id
                                                               && x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active is reached only once the id is known to belong to the current tenant.
            await Active(executorsObject.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code is looked up among records of the current
            // tenant only, whatever their Active state, and the id found is then passed to Active.
            var executorsObject = (await GetFilteredAsync(x => x.ExecutorsCode == code
                                                               && x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The id passed on is the one found for the code, so Active works by id whichever way
            // the record was looked up.
            await Active(executorsObject.Id, active);
        }
        #endregion
    }
}
