/*
 * Serves contract zone records in three shapes: the entity, a full view and a base view, each
 * matched against the caller's tenant id from Global.Eid. Single-record reads filter by id, tenant
 * and active flag, and turn an empty result into a NotFound ApiException. Set reads join the table
 * against a list of ids, while listing, insert, update and activation go through the
 * BaseRepository helpers. Insert and Update wrap one item in a one-element list and reuse the bulk
 * paths, and AutoMapper converts results into the returned object types.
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
using ResponseCode = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class ContractZoneService(
        ILogger<ContractZoneService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper)
        : BaseRepository<CntContractZone, ViewCntContractZone, ViewCntContractZoneBase, CYDEVEXContext>(context,
            global)
    {
        private readonly ILogger<ContractZoneService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        /// <summary>
        /// Supplies the tenant id that the reads and SetActiveById compare against each zone's Eid.
        /// </summary>
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));


        public async Task<CntContractZoneObject> GetById(int id)
        {
            // Because Active is part of the filter, a deactivated zone reads as NotFound, the same
            // as an id of another tenant; for example, id 5 with Active false throws NotFound.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntContractZoneObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntContractZoneBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<CntContractZoneObject>> GetSetByIds(List<int> ids)
        {
            var set = _context.Set<CntContractZone>();
            // The join yields one row per id that matches a row, so ids that are absent, belong to
            // another tenant or are inactive are dropped, and the result can be shorter than the
            // input. Duplicated ids such as [3, 3] return zone 3 twice, and an empty list returns
            // an empty list.
            var query = set.Join(ids, contractZone => contractZone.Id, idsObject => idsObject, (contractZone, idsObject) => new { contractZone, idsObject })
                .Where(h => h.contractZone.Eid == _global.Eid && h.contractZone.Active)
                .Select(h => h.contractZone);
            // Mapping the query to a list enumerates it here, before returning. Nothing is
            // awaited, so the finished list is wrapped with Task.FromResult.
            var entities = _mapper.Map<List<CntContractZoneObject>>(query);
            return Task.FromResult(entities);
        }

        public Task<List<ViewCntContractZoneObject>> GetFullSetByIds(List<int> ids)
        {
            var set = _context.Set<ViewCntContractZone>();
            var query = set.Join(ids, contractZone => contractZone.Id, idsObject => idsObject, (contractZone, idsObject) => new { contractZone, idsObject })
                .Where(h => h.contractZone.Eid == _global.Eid && h.contractZone.Active)
                .Select(h => h.contractZone);
            var entities = _mapper.Map<List<ViewCntContractZoneObject>>(query);
            return Task.FromResult(entities);
        }

        public Task<List<ViewCntContractZoneBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var set = _context.Set<ViewCntContractZoneBase>();
            var query = set.Join(ids, contractZone => contractZone.Id, idsObject => idsObject, (contractZone, idsObject) => new { contractZone, idsObject })
                .Where(h => h.contractZone.Eid == _global.Eid && h.contractZone.Active)
                .Select(h => h.contractZone);
            var entities = _mapper.Map<List<ViewCntContractZoneBaseObject>>(query);
            return Task.FromResult(entities);
        }

        public async Task<List<CntContractZoneObject>> GetAll(string cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            // spName, foreignValue and cmmKeyword pass straight to GetAllData. The type argument
            // picks the entity or one of the views, and the mapper converts the rows.
            return _mapper.Map<List<CntContractZoneObject>>(
                await GetAllData<CntContractZone>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntContractZoneObject>> GetAllFull(string cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCntContractZoneObject>>(
                await GetAllData<ViewCntContractZone>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntContractZoneBaseObject>> GetAllBase(string cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCntContractZoneBaseObject>>(
                await GetAllData<ViewCntContractZoneBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<CntContractZoneObject> Insert(CntContractZoneObject input)
        {
            var result = await BulkInsert(
                new List<CntContractZoneObject>(1)
                {
                    input
                }
            );
            // An empty result from the bulk insert is reported as BadRequest, not NotFound.
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<CntContractZoneObject>> BulkInsert(List<CntContractZoneObject> input)
        {
            // The objects returned by the base BulkInsert are mapped again into a new list for the
            // caller.
            var result = _mapper.Map<List<CntContractZoneObject>>(await BulkInsert<CntContractZoneObject>(input));
            return result;
        }

        public async Task Update(CntContractZoneObject input)
        {
            // The result is discarded; the call runs only to throw NotFound when the id is absent,
            // foreign or inactive. As a result, only active zones of the current tenant reach
            // BulkUpdate.
            await GetById(input.Id);
            await BulkUpdate(
                new List<CntContractZoneObject>(1)
                {
                    input
                }
            );
        }

        public async Task BulkUpdate(List<CntContractZoneObject> input)
        {
            // Unlike Update, this path runs no existence, tenant or active check before the base
            // BulkUpdate.
            await BulkUpdate<CntContractZoneObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Only a zone of the caller's tenant passes, active or not, so an inactive zone can be
            // reactivated; any other id raises NotFound here.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var entity = result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The filter matched on id, so entity.Id equals id; the base Active sets the flag to
            // the given value.
            await Active(entity.Id, active);
        }
    }
}
