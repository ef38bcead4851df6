/*
 * Reads and writes one catalog record type for the current company, taken from the Eid in Global.
 * Reads come in three shapes: the table entity, a full view and a base view. Each shape can be
 * fetched by one id, by a list of ids, or in full through the base class's GetAllData, and the
 * results are mapped with AutoMapper. The by-id lookups also keep to active rows, and a single
 * lookup with no match throws NotFound. Writes go through the base class's BulkInsert, BulkUpdate
 * and Active, and the single-record Insert and Update wrap the bulk versions.
 */
using AutoMapper;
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
    /// <summary>
    /// The base repository is typed by the table entity, its two views and the context, so
    /// GetFilteredAsync, GetViewFilteredAsync and GetViewBaseFilteredAsync each query one of these
    /// three shapes.
    /// </summary>
    public class VersionEquipmentDetailMaintenanceroutineService : BaseRepository<
        CatVersionEquipmentDetailMaintenanceroutine,
        ViewCatVersionEquipmentDetailMaintenanceroutine,
        ViewCatVersionEquipmentDetailMaintenanceroutineBase,
        CYDEVEXContext>
    {
        private readonly ILogger<VersionEquipmentDetailMaintenanceroutineService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every id-based lookup in this class compares against, so records
        /// of other companies are never returned by them.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public VersionEquipmentDetailMaintenanceroutineService(
            ILogger<VersionEquipmentDetailMaintenanceroutineService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run, since C# runs base constructors first.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CatVersionEquipmentDetailMaintenanceroutineObject> GetById(int id)
        {
            // A match needs the id, the current company and Active all at once. For example, id 7
            // of the same company with Active false gives null here and so throws NotFound.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatVersionEquipmentDetailMaintenanceroutineObject> GetFullById(int id)
        {
            var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject> GetBaseById(int id)
        {
            var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Ids that match nothing or fail the company or Active filter are dropped silently, and an
        /// empty list gives an empty result. The join yields one row per matching pair, so ids [3,
        /// 3] return record 3 twice when it passes the filter.
        /// </summary>
        public Task<List<CatVersionEquipmentDetailMaintenanceroutineObject>> GetSetByIds(List<int> ids)
        {
            // The query is built but not run here. It is enumerated inside Map on the return line,
            // so the work happens synchronously and Task.FromResult only wraps the finished list.
            var list = _context.Set<CatVersionEquipmentDetailMaintenanceroutine>()
                .Join(
                    ids,
                    versionEquipmentDetailMaintenanceroutine => versionEquipmentDetailMaintenanceroutine.Id,
                    idsObject => idsObject,
                    (versionEquipmentDetailMaintenanceroutine, idsObject) => new
                    {
                        versionEquipmentDetailMaintenanceroutine,
                        idsObject
                    }
                )
                .Where(h => h.versionEquipmentDetailMaintenanceroutine.Eid == _global.Eid && h.versionEquipmentDetailMaintenanceroutine.Active)
                .Select(h => h.versionEquipmentDetailMaintenanceroutine);
            return Task.FromResult(_mapper.Map<List<CatVersionEquipmentDetailMaintenanceroutineObject>>(list));
        }

        /// <summary>
        /// Same join, filter and synchronous mapping as GetSetByIds, applied to the full view.
        /// </summary>
        public Task<List<ViewCatVersionEquipmentDetailMaintenanceroutineObject>> GetFullSetByIds(List<int> ids)
        {
            var list = _context.Set<ViewCatVersionEquipmentDetailMaintenanceroutine>()
                .Join(
                    ids,
                    versionEquipmentDetailMaintenanceroutine => versionEquipmentDetailMaintenanceroutine.Id,
                    idsObject => idsObject,
                    (versionEquipmentDetailMaintenanceroutine, idsObject) => new
                    {
                        versionEquipmentDetailMaintenanceroutine,
                        idsObject

                    })
                .Where(h => h.versionEquipmentDetailMaintenanceroutine.Eid == _global.Eid && h.versionEquipmentDetailMaintenanceroutine.Active)
                .Select(h => h.versionEquipmentDetailMaintenanceroutine);
            return Task.FromResult(_mapper.Map<List<ViewCatVersionEquipmentDetailMaintenanceroutineObject>>(list));
        }

        /// <summary>
        /// Same pattern again, applied to the base view.
        /// </summary>
        public Task<List<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var list = _context.Set<ViewCatVersionEquipmentDetailMaintenanceroutineBase>()
                .Join(
                    ids,
                    versionEquipmentDetailMaintenanceroutine => versionEquipmentDetailMaintenanceroutine.Id,
                    idsObject => idsObject,
                    (versionEquipmentDetailMaintenanceroutine, idsObject) => new
                    {
                        versionEquipmentDetailMaintenanceroutine,
                        idsObject

                    })
                .Where(h => h.versionEquipmentDetailMaintenanceroutine.Eid == _global.Eid && h.versionEquipmentDetailMaintenanceroutine.Active)
                .Select(h => h.versionEquipmentDetailMaintenanceroutine);
            return Task.FromResult(_mapper.Map<List<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>>(list));
        }

        /// <summary>
        /// Passes its arguments on in the order spName, foreignValue, cmmKeyword, which differs
        /// from the parameter order. No company or Active filter is added here, so the rows
        /// returned are whatever GetAllData selects.
        /// </summary>
        public async Task<List<CatVersionEquipmentDetailMaintenanceroutineObject>> GetAll(
            string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var list = await this.GetAllData<CatVersionEquipmentDetailMaintenanceroutine>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<CatVersionEquipmentDetailMaintenanceroutineObject>>(list);
        }

        public async Task<List<ViewCatVersionEquipmentDetailMaintenanceroutineObject>> GetAllFull(
            string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var list = await this.GetAllData<ViewCatVersionEquipmentDetailMaintenanceroutine>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatVersionEquipmentDetailMaintenanceroutineObject>>(list);
        }

        public async Task<List<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>> GetAllBase(
            string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var list = await this.GetAllData<ViewCatVersionEquipmentDetailMaintenanceroutineBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>>(list);
        }

        public async Task<CatVersionEquipmentDetailMaintenanceroutineObject> Insert(CatVersionEquipmentDetailMaintenanceroutineObject input)
        {
            var list = await BulkInsert(new List<CatVersionEquipmentDetailMaintenanceroutineObject> { input });
            // A bulk insert that returns no rows for the one-element list is reported as
            // InternalServerError rather than returning null.
            return list.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError);
        }

        public async Task<List<CatVersionEquipmentDetailMaintenanceroutineObject>> BulkInsert(List<CatVersionEquipmentDetailMaintenanceroutineObject> input)
        {
            // The base. prefix is required because this class declares a BulkInsert with the same
            // signature, and an unqualified call would resolve to this method and recurse forever.
            var entities = await base.BulkInsert(input);
            return _mapper.Map<List<CatVersionEquipmentDetailMaintenanceroutineObject>>(entities);
        }

        public async Task Update(CatVersionEquipmentDetailMaintenanceroutineObject input)
        {
            // Looking the record up first makes an id that is missing, belongs to another company
            // or is inactive fail with NotFound before any write.
            await GetById(input.Id);
            // Only input.Id is checked by the lookup above, and the whole input object is then
            // handed to the bulk update.
            await BulkUpdate(new List<CatVersionEquipmentDetailMaintenanceroutineObject> { input });
        }

        public async Task BulkUpdate(List<CatVersionEquipmentDetailMaintenanceroutineObject> input)
        {
            // As in BulkInsert, base. keeps this call from resolving back to this method.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup applies the same company filter but not the Active filter, so an id that
            // does not pass it throws NotFound and the flag is never changed.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Uses the id of the record that was found, after the company check has passed.
            await base.Active(entity.Id, active);
        }
    }

}
