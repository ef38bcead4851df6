/*
 * Reads and writes record integration rows through a generic base repository, always filtering by
 * the Eid held in the injected Global object. Each read comes in three shapes, the entity, a full
 * view and a base view, and each shape can be fetched by id, by code, by a list of ids or as a
 * whole list. Single lookups throw ApiException with NotFound when no matching active row exists.
 * Single inserts and updates wrap one item in a list and reuse the bulk methods, and activation
 * changes go through the base Active method after a lookup.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The first three type arguments are the entity and its two view shapes, which the base maps
    /// to the matching object types returned below.
    /// </summary>
    public class RecordIntegrationService : BaseRepository<SegRecordIntegration, 
                                                    ViewSegRecordIntegration, 
                                                    ViewSegRecordIntegrationBase,
                                                    CYDEVEXContext>
    {
        private readonly ILogger<RecordIntegrationService> _logger;
        /// <summary>
        /// Kept alongside the base so the set-by-ids queries can build their own joins over the
        /// context's sets.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every query here compares against, so results depend on its value
        /// when each call runs.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The context and global are also handed to the base, and a null for any dependency throws
        /// ArgumentNullException.
        /// </summary>
        public RecordIntegrationService(ILogger<RecordIntegrationService> logger, CYDEVEXContext context, Global global, IMapper mapper)
            : base(context, global)
        {
            _logger = logger           ?? throw new ArgumentNullException(nameof(logger));
            _context = context         ?? throw new ArgumentNullException(nameof(context));
            _global = global           ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper           ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region BASE
        /// <summary>
        /// Rows that are inactive or carry a different Eid count as missing, so they also end in
        /// NotFound.
        /// </summary>
        public async Task<SegRecordIntegrationObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewSegRecordIntegrationObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewSegRecordIntegrationBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        /// <summary>
        /// Joins the table with the given ids and keeps only active rows with the current Eid. Ids
        /// with no such row are skipped without an error, and a repeated id repeats the row, e.g.
        /// ids [5, 5] return two copies of row 5. The query runs when the mapper enumerates it, so
        /// the returned task is already complete.
        /// </summary>
        public Task<List<SegRecordIntegrationObject>> GetSetByIds(List<int> ids) => Task.FromResult(_mapper.Map<List<SegRecordIntegrationObject>>(_context.Set<SegRecordIntegration>()
                                                                                                                                         .Join(ids, recordIntegration => recordIntegration.Id, idsObject => idsObject, (recordIntegration, idsObject) => new { recordIntegration, idsObject })
                                                                                                                                         .Where(x => x.recordIntegration.Eid == _global.Eid && x.recordIntegration.Active)
                                                                                                                                         .Select(x => x.recordIntegration)));

        /// <summary>
        /// Same join and filters as GetSetByIds, run over the full view.
        /// </summary>
        public Task<List<ViewSegRecordIntegrationObject>> GetFullSetByIds(List<int> ids) => Task.FromResult(_mapper.Map<List<ViewSegRecordIntegrationObject>>(_context.Set<ViewSegRecordIntegration>()
                                                                                                                                         .Join(ids, recordIntegration => recordIntegration.Id, idsObject => idsObject, (recordIntegration, idsObject) => new { recordIntegration, idsObject })
                                                                                                                                         .Where(x => x.recordIntegration.Eid == _global.Eid && x.recordIntegration.Active)
                                                                                                                                         .Select(x => x.recordIntegration)));

        /// <summary>
        /// Same join and filters as GetSetByIds, run over the base view.
        /// </summary>
        public Task<List<ViewSegRecordIntegrationBaseObject>> GetBaseSetByIds(List<int> ids) => Task.FromResult(_mapper.Map<List<ViewSegRecordIntegrationBaseObject>>(_context.Set<ViewSegRecordIntegrationBase>()
                                                                                                                                         .Join(ids, recordIntegration => recordIntegration.Id, idsObject => idsObject, (recordIntegration, idsObject) => new { recordIntegration, idsObject })
                                                                                                                                         .Where(x => x.recordIntegration.Eid == _global.Eid && x.recordIntegration.Active)
                                                                                                                                         .Select(x => x.recordIntegration)));

        /// <summary>
        /// When several active rows share a code, only the first one returned is used.
        /// </summary>
        public async Task<SegRecordIntegrationObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.RecordIntegrationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewSegRecordIntegrationObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.RecordIntegrationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewSegRecordIntegrationBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.RecordIntegrationCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        /// <summary>
        /// Passes spName, foreignValue and cmmKeyword to GetAllData and maps whatever rows it
        /// returns, so any filtering by Eid or Active is left to the base.
        /// </summary>
        public async Task<List<SegRecordIntegrationObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<SegRecordIntegrationObject>>(await this.GetAllData<SegRecordIntegration>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewSegRecordIntegrationObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewSegRecordIntegrationObject>>(await this.GetAllData<ViewSegRecordIntegration>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewSegRecordIntegrationBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewSegRecordIntegrationBaseObject>>(await this.GetAllData<ViewSegRecordIntegrationBase>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Reuses the bulk path with a one-item list, and an empty result from it becomes
        /// BadRequest.
        /// </summary>
        public async Task<SegRecordIntegrationObject> Insert(SegRecordIntegrationObject input) => (await BulkInsert(new List<SegRecordIntegrationObject>(1) { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        /// <summary>
        /// Calls the base's generic BulkInsert and maps its result back to the object type.
        /// </summary>
        public async Task<List<SegRecordIntegrationObject>> BulkInsert(List<SegRecordIntegrationObject> input) => _mapper.Map<List<SegRecordIntegrationObject>>(await this.BulkInsert<SegRecordIntegrationObject>(input));

        public async Task Update(SegRecordIntegrationObject input)
        {
            // The result is discarded. This call only makes the update fail with NotFound when the
            // row is missing, inactive or belongs to another Eid.
            await GetById(input.Id);

            await BulkUpdate(new List<SegRecordIntegrationObject>(1) { input });
        }

        /// <summary>
        /// Unlike Update, this does no existence check before writing.
        /// </summary>
        public async Task BulkUpdate(List<SegRecordIntegrationObject> input) => await this.BulkUpdate<SegRecordIntegrationObject>(input);

        public async Task SetActiveById(int id, bool active)
        {
            // The filter leaves out Active so that an inactive row can still be found and
            // reactivated. Only the Eid guards which row can be changed.
            var objInfo = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objInfo.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same as SetActiveById, but the row is looked up by code, and its id is what gets
            // passed to Active.
            var objInfo = (await GetFilteredAsync(x => x.RecordIntegrationCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objInfo.Id, active);
        }
        #endregion
    }
}
