/*
 * Reads and writes contract-type-service records, scoping every id lookup and id-set read to the
 * Eid held by the injected Global and, except in SetActiveById, to active rows. Single-record
 * reads pass an id, Eid and Active predicate to base filter methods and turn an empty result into
 * a NotFound ApiException. Set reads join a table or view set against an id list. Writes go
 * through base bulk methods, with Insert and Update wrapping one item in a list. Each read comes
 * in three shapes (entity, full view, base view), each mapped by AutoMapper to its own object
 * type.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Ties the entity, full view and base view types to one repository base, which receives the
    /// same context and Global as this class.
    /// </summary>
    public class ContractTypeServiceService : BaseRepository<CntContractTypeService, ViewCntContractTypeService, ViewCntContractTypeServiceBase, CYDEVEXContext>
    {
        private readonly ILogger<ContractTypeServiceService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ContractTypeServiceService(
            ILogger<ContractTypeServiceService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // Each dependency is checked for null, so a missing registration fails at construction
            // rather than on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CntContractTypeServiceObject> GetById(int id)
        {
             // A row matches only if all three conditions hold, so an inactive record or one under
             // another Eid throws NotFound exactly like a missing id.
             var dataFilter = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
             return dataFilter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntContractTypeServiceObject> GetFullById(int id)
        {
             // Same rule as GetById, applied to the full view.
             var dataFilter = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
             return dataFilter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntContractTypeServiceBaseObject> GetBaseById(int id)
        {
             // Same rule as GetById, applied to the base view.
             var dataFilter = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
             return dataFilter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Inner join against the id list: ids with no active row in the current Eid are dropped
        /// silently, an empty list yields an empty result, and a repeated id repeats its record, so
        /// ids [4, 4] return record 4 twice.
        /// </summary>
        public Task<List<CntContractTypeServiceObject>> GetSetByIds(List<int> ids)
        {
            // Fetching data from the entity framework context
            var data = _context.Set<CntContractTypeService>();

            
            // Assuming contractTypeService.Id is of type int
            var inputData = data
                .Join(ids, contractTypeService => contractTypeService.Id, idsObject => idsObject, (contractTypeService, idsObject) => new { contractTypeService, idsObject })
                .Where(x => x.contractTypeService.Eid == _global.Eid && x.contractTypeService.Active)
                .Select(x => x.contractTypeService);
            
 				
            // Mapping enumerates the query here, so the database work runs before the
            // already-completed Task is returned.
            return Task.FromResult(_mapper.Map<List<CntContractTypeServiceObject>>(inputData));
        }
        /// <summary>
        /// Same join, Eid and Active filtering as GetSetByIds, over the full view set.
        /// </summary>
        public Task<List<ViewCntContractTypeServiceObject>> GetFullSetByIds(List<int> ids)
        {
            // Fetching data from the entity framework context
            var data = _context.Set<ViewCntContractTypeService>();

            
            // Assuming contractTypeService.Id is of type int
            var inputData = data
                .Join(ids, contractTypeService => contractTypeService.Id, idsObject => idsObject, (contractTypeService, idsObject) => new { contractTypeService, idsObject })
                .Where(x => x.contractTypeService.Eid == _global.Eid && x.contractTypeService.Active)
                .Select(x => x.contractTypeService);
            
 				
            return Task.FromResult(_mapper.Map<List<ViewCntContractTypeServiceObject>>(inputData));
        }
        /// <summary>
        /// Same join, Eid and Active filtering as GetSetByIds, over the base view set.
        /// </summary>
        public Task<List<ViewCntContractTypeServiceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Fetching data from the entity framework context
            var data = _context.Set<ViewCntContractTypeServiceBase>();

            
            // Assuming contractTypeService.Id is of type int
            var inputData = data
                .Join(ids, contractTypeService => contractTypeService.Id, idsObject => idsObject, (contractTypeService, idsObject) => new { contractTypeService, idsObject })
                .Where(x => x.contractTypeService.Eid == _global.Eid && x.contractTypeService.Active)
                .Select(x => x.contractTypeService);
            
 				
            return Task.FromResult(_mapper.Map<List<ViewCntContractTypeServiceBaseObject>>(inputData));
        }	
        public async Task<List<CntContractTypeServiceObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The keyword is the first parameter here but is passed last to GetAllData, after
            // spName and foreignValue.
            return _mapper.Map<List<CntContractTypeServiceObject>>(await GetAllData<CntContractTypeService>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntContractTypeServiceObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCntContractTypeServiceObject>>(await GetAllData<ViewCntContractTypeService>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntContractTypeServiceBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCntContractTypeServiceBaseObject>>(await GetAllData<ViewCntContractTypeServiceBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<CntContractTypeServiceObject> Insert(CntContractTypeServiceObject input)
        {
            // An empty result from the bulk insert becomes a BadRequest ApiException rather than a
            // null return.
            return (await BulkInsert(new List<CntContractTypeServiceObject>(){input})).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CntContractTypeServiceObject>> BulkInsert(List<CntContractTypeServiceObject> input)
        {
            // Calls the base generic BulkInsert and maps its result back to the object type.
            return  _mapper.Map<List<CntContractTypeServiceObject>>(await BulkInsert<CntContractTypeServiceObject>(input));
        }
        
        public async Task Update(CntContractTypeServiceObject input)
        {
            // Only a precheck: its result is discarded, and it throws NotFound before any write if
            // the record is missing, inactive or under another Eid.
            await GetById(input.Id);
            await BulkUpdate(new List<CntContractTypeServiceObject>(){input});
        }

        public async Task BulkUpdate(List<CntContractTypeServiceObject> input)
        {
            await BulkUpdate<CntContractTypeServiceObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this lookup omits the Active filter, so an inactive record can still
            // be found and reactivated; the Eid check still applies.
            var existing = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(existing.Id, active);
        }
    }
}
