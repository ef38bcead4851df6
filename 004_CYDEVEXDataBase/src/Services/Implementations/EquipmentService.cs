/*
 * Reads, inserts, updates and switches on or off equipment records in three shapes: the table
 * entity, a full view and a base view, each mapped to its own transport object. Single-record
 * reads go through the base repository's filtered helpers and turn an empty result into a NotFound
 * ApiException. Set reads instead query the context directly and join it with the caller's id
 * list. The single Insert and Update wrap their input in a one-element list and delegate to the
 * bulk versions, which hand off to the base repository.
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
    /// Equipment data access where every read is limited to the current tenant (_global.Eid) and,
    /// except the SetActive lookups, to active rows.
    /// </summary>
    public class EquipmentService : BaseRepository<EquEquipment, ViewEquEquipment, ViewEquEquipmentBase, CYDEVEXContext>
    {
        #region Dependency Injection

        private readonly ILogger<EquipmentService> _logger;
        /// <summary>
        /// The same context instance is passed to the base constructor; the set reads below query
        /// it directly instead of through base helpers.
        /// </summary>
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public EquipmentService(ILogger<EquipmentService> logger
                            , CYDEVEXContext context
                            , Global global
                            , IMapper mapper) : base(context, global)
        {
            // These checks run after the base constructor has already received context and global,
            // since a base initializer executes before the constructor body.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion
        #region GetById
        public async Task<EquEquipmentObject> GetById(int id)
        {
            // When no active row of this tenant has the id, FirstOrDefault yields null and the ??
            // throws NotFound, so an inactive row looks exactly like a missing one to callers.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
              ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquEquipmentObject> GetFullById(int id)
        {
            // Same filter as GetById, evaluated against the full view instead of the table.
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquEquipmentBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public Task<List<EquEquipmentObject>> GetSetByIds(List<int> ids)
        {
            // Task.FromResult means the query runs synchronously on the calling thread before the
            // task is returned, because Map enumerates it. Ids with no active tenant row are
            // silently left out rather than raising NotFound. An id listed twice matches its row
            // twice, so the result holds that equipment twice. An empty list yields an empty
            // result.
            return Task.FromResult(_mapper.Map<List<EquEquipmentObject>>(_context.Set<EquEquipment>()
                                                                                  .Join(ids, equipment => equipment.Id, idsObject => idsObject, (equipment, idsObject) => new { equipment, idsObject })
                                                                                  .Where(h => h.equipment.Eid == _global.Eid && h.equipment.Active)
                                                                                  .Select(h => h.equipment)));
        }
        public Task<List<ViewEquEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join-and-filter pattern as GetSetByIds, over the full view.
            return Task.FromResult(_mapper.Map<List<ViewEquEquipmentObject>>(_context.Set<ViewEquEquipment>()
                                                                                     .Join(ids, equipment => equipment.Id, idsObject => idsObject, (equipment, idsObject) => new { equipment, idsObject })
                                                                                     .Where(h => h.equipment.Eid == _global.Eid && h.equipment.Active)
                                                                                     .Select(h => h.equipment)));
        }
        public Task<List<ViewEquEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join-and-filter pattern as GetSetByIds, over the base view.
            return Task.FromResult(_mapper.Map<List<ViewEquEquipmentBaseObject>>(_context.Set<ViewEquEquipmentBase>()
                                                                                         .Join(ids, equipment => equipment.Id, idsObject => idsObject, (equipment, idsObject) => new { equipment, idsObject })
                                                                                         .Where(h => h.equipment.Eid == _global.Eid && h.equipment.Active)
                                                                                         .Select(h => h.equipment)));
        }
        #endregion
        #region GetByCode
        public async Task<EquEquipmentObject> GetByCode(string code)
        {
            // If several active rows of the tenant share a code, only the first row the helper
            // returns is used.
            return (await GetFilteredAsync(x => x.EquipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
              ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquEquipmentObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.EquipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        public async Task<ViewEquEquipmentBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.EquipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion
        #region GetAll
        public async Task<List<EquEquipmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments reach GetAllData in a different order from this method's parameters:
            // spName, foreignValue, then cmmKeyword.
            return _mapper.Map<List<EquEquipmentObject>>(await GetAllData<EquEquipment>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewEquEquipmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquEquipmentObject>>(await GetAllData<ViewEquEquipment>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewEquEquipmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquEquipmentBaseObject>>(await GetAllData<ViewEquEquipmentBase>(spName, foreignValue, cmmKeyword));
        }
        #endregion
        #region Insert
        public async Task<EquEquipmentObject> Insert(EquEquipmentObject input)
        {
            // BadRequest is thrown when the bulk insert returns no row for the single input.
            return (await BulkInsert(new List<EquEquipmentObject>() { input })).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }
        public async Task<List<EquEquipmentObject>> BulkInsert(List<EquEquipmentObject> input)
        {
            // base. selects the repository's implementation rather than this method. Its result is
            // mapped back to transport objects so callers get the stored values.
            return _mapper.Map<List<EquEquipmentObject>>(await base.BulkInsert(input));
        }
        #endregion
        #region Update
        public async Task Update(EquEquipmentObject input)
        {
            // The returned object is discarded. The call only makes the update stop with NotFound
            // when the id has no active row in the current tenant.
            await GetById(input.Id);
            await BulkUpdate(new List<EquEquipmentObject>() { input });
        }
        public async Task BulkUpdate(List<EquEquipmentObject> input)
        {
            // Unlike Update, no per-item lookup happens here, so the list goes straight to the
            // base repository.
            await base.BulkUpdate(input);
        }
        #endregion
        #region Set Active/Inactive
        /// <summary>
        /// The lookup finds inactive rows of the current tenant too, so an inactive record does not
        /// throw NotFound here. It can be deactivated and reactivated through this method.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var objectEquipment = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active only runs after the tenant-limited lookup has found the row, and it receives
            // that row's id.
            await Active(objectEquipment.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same tenant-only lookup as SetActiveById, by code. The toggle is then applied by the
            // resolved id.
            var objectEquipment = (await GetFilteredAsync(x => x.EquipmentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // When several tenant rows share the code, only the first one returned by the lookup
            // is switched.
            await Active(objectEquipment.Id, active);
        }
        #endregion
        #region Componentes
        public async Task<List<EquEquipmentObject>> GetComponentsByIdEquipment(int id)
        {
            // Returns active rows whose IdEquipment equals the given id. The equipment with that
            // id is not itself checked, so an unknown id gives an empty list instead of NotFound.
            return (await GetFilteredAsync(x => x.IdEquipment == id && x.Eid == _global.Eid && x.Active)).ToList<EquEquipmentObject>();
        }
        #endregion
    }
}
