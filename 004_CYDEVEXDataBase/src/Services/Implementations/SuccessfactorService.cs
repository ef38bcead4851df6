/*
 * Reads and writes one tenant's Successfactor records through a generic repository base, with
 * three read shapes: the plain entity, a full view and a base view, each mapped to its object type
 * by AutoMapper. Single-record reads, set reads by id and activation changes add a tenant filter
 * taken from the shared Global instance; single and set reads also require the active flag. The
 * list reads pass their keyword, procedure name and foreign value straight to the base GetAllData.
 * Insert and Update wrap one object in a list and reuse the bulk paths, and Update first runs
 * GetById as a guard.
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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The primary-constructor parameters serve twice: context and global go to the base repository
    /// and are also kept in the fields below for the queries written here.
    /// </summary>
    public class SuccessfactorService(ILogger<SuccessfactorService> logger,
                                      CYDEVEXContext context,
                                      Global global,
                                      IMapper mapper) :
        BaseRepository<ProSuccessfactor, ViewProSuccessfactor, ViewProSuccessfactorBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Field initializers run before the base constructor call, so a null argument throws here
        /// before the base repository ever receives it.
        /// </summary>
        private readonly ILogger<SuccessfactorService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        /// <summary>
        /// Every single-record Get lookup filters by the current tenant from Global and by the
        /// active flag. A record that is missing, inactive or owned by another tenant gives the
        /// same not-found error.
        /// </summary>
        public async Task<ProSuccessfactorObject> GetById(int id) =>
            (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        /// <summary>
        /// Same lookup as GetById, but against the full view, so the result carries the view's
        /// extra columns.
        /// </summary>
        public async Task<ViewProSuccessfactorObject> GetFullById(int id) =>
            (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        public async Task<ViewProSuccessfactorBaseObject> GetBaseById(int id) =>
            (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        /// <summary>
        /// Ids with no active record of the current tenant are dropped without error, unlike
        /// GetById, so the result can be shorter than ids, and an empty ids list gives an empty
        /// result. The query runs synchronously while the mapper enumerates it; Task.FromResult
        /// only wraps the finished list.
        /// </summary>
        public Task<List<ProSuccessfactorObject>> GetSetByIds(List<int> ids) =>
           Task.FromResult(_mapper.Map<List<ProSuccessfactorObject>>(_context.Set<ProSuccessfactor>().Join(ids, successfactor => successfactor.Id, idsObject => idsObject, (successfactor, idsObject) => new { successfactor, idsObject }).Where(h => h.successfactor.Eid == _global.Eid && h.successfactor.Active).Select(successfactor => successfactor.successfactor)));
        /// <summary>
        /// Same join and filters as GetSetByIds, run against the full view.
        /// </summary>
        public Task<List<ViewProSuccessfactorObject>> GetFullSetByIds(List<int> ids) =>
           Task.FromResult(_mapper.Map<List<ViewProSuccessfactorObject>>(_context.Set<ViewProSuccessfactor>().Join(ids, successfactor => successfactor.Id, idsObject => idsObject, (successfactor, idsObject) => new { successfactor, idsObject }).Where(h => h.successfactor.Eid == _global.Eid && h.successfactor.Active).Select(successfactor => successfactor.successfactor)));
        /// <summary>
        /// Same join and filters as GetSetByIds, run against the base view.
        /// </summary>
        public Task<List<ViewProSuccessfactorBaseObject>> GetBaseSetByIds(List<int> ids) =>
            Task.FromResult(_mapper.Map<List<ViewProSuccessfactorBaseObject>>(_context.Set<ViewProSuccessfactorBase>().Join(ids, successfactor => successfactor.Id, idsObject => idsObject, (successfactor, idsObject) => new { successfactor, idsObject }).Where(h => h.successfactor.Eid == _global.Eid && h.successfactor.Active).Select(successfactor => successfactor.successfactor)));
        /// <summary>
        /// If several active records of the tenant share the code, the first one returned is used.
        /// </summary>
        public async Task<ProSuccessfactorObject> GetByCode(string code) =>
            (await GetFilteredAsync(x => x.SuccessfactorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        public async Task<ViewProSuccessfactorObject> GetFullByCode(string code) =>
            (await GetViewFilteredAsync(x => x.SuccessfactorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        public async Task<ViewProSuccessfactorBaseObject> GetBaseByCode(string code) =>
            (await GetViewBaseFilteredAsync(x => x.SuccessfactorCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        /// <summary>
        /// The arguments reach GetAllData in a different order from this signature: spName,
        /// foreignValue, then cmmKeyword.
        /// </summary>
        public async Task<List<ProSuccessfactorObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
          _mapper.Map<List<ProSuccessfactorObject>>(await GetAllData<ProSuccessfactor>(spName, foreignValue, cmmKeyword));
        public async Task<List<ViewProSuccessfactorObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
            _mapper.Map<List<ViewProSuccessfactorObject>>(await GetAllData<ViewProSuccessfactor>(spName, foreignValue, cmmKeyword));
        public async Task<List<ViewProSuccessfactorBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
            _mapper.Map<List<ViewProSuccessfactorBaseObject>>(await GetAllData<ViewProSuccessfactorBase>(spName, foreignValue, cmmKeyword));
        /// <summary>
        /// A one-element bulk insert; an empty result becomes a bad-request error instead of a null
        /// return.
        /// </summary>
        public async Task<ProSuccessfactorObject> Insert(ProSuccessfactorObject input) =>
            (await BulkInsert([input]))
                .FirstOrDefault() ??
                    throw new ApiException(StatusCodeEnum.BadRequest);
        /// <summary>
        /// The explicit type argument selects the base class's generic BulkInsert, so this call
        /// does not recurse into itself; its result is then mapped back to the object type.
        /// </summary>
        public async Task<List<ProSuccessfactorObject>> BulkInsert(List<ProSuccessfactorObject> input) =>
            _mapper.Map<List<ProSuccessfactorObject>>(
                await BulkInsert<ProSuccessfactorObject>(input));
        public async Task Update(ProSuccessfactorObject input)
        {
            // The returned record is discarded; the call only throws not-found when the id is
            // missing, inactive or belongs to another tenant, so no update is sent in those cases.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }
        /// <summary>
        /// Unlike Update, this passes the list to the base update with no lookup first, so it makes
        /// no tenant or active check of its own.
        /// </summary>
        public async Task BulkUpdate(List<ProSuccessfactorObject> input) =>
            await BulkUpdate<ProSuccessfactorObject>(input);
        public async Task SetActiveById(int id, bool active)
        {
            // SetActiveById looks the record up by tenant only, so any record of the current
            // tenant, active or not, can be switched. An inactive record can therefore be
            // reactivated; any other id gives not-found.
            var successfactor = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(successfactor.Id, active);
        }
        public async Task SetActiveByCode(string code, bool active)
        {
            // The id for the update comes from the record found by code, not from the caller. If
            // several records of the tenant share the code, the first one returned is the
            // one switched.
            var successfactor = (await GetFilteredAsync(x => x.SuccessfactorCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(successfactor.Id, active);
        }
    }
}
