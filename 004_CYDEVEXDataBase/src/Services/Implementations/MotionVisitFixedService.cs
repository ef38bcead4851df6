/*
 * Serves fixed motion visit records in three shapes: the table entity, a full view and a base
 * view. The id and code lookups limit results to the tenant in _global.Eid and to active rows, and
 * turn an empty result into a NotFound ApiException. Set lookups join the requested ids against
 * the context directly and map the rows with AutoMapper. Single inserts and updates are wrapped in
 * one-item lists and passed to the bulk methods, and Update first calls GetById so that a missing,
 * inactive or foreign record fails before anything is written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Utility;
using System.Linq.Expressions;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using ResponseCode = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Utility;
using CYDEVEX.DataBase.Repository.Manager;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Represents a service for managing the fixed motion visit items.
    /// </summary>
    public class MotionVisitFixedService : BaseRepository<CntMotionVisitFixed, ViewCntMotionVisitFixed, ViewCntMotionVisitFixedBase, CYDEVEXContext>
    {
        private readonly ILogger<MotionVisitFixedService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Each filter reads _global.Eid when the query runs, so the tenant used is whatever this
        /// shared Global holds at that moment.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Converts entities and view rows into the Object types these methods return.
        /// </summary>
        private readonly IMapper _mapper;

        public MotionVisitFixedService(ILogger<MotionVisitFixedService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CntMotionVisitFixedObject> GetById(int id)
        {
            // One filter covers id, tenant and Active, so an inactive record or one from another
            // tenant gives the same NotFound as an id that does not exist.
            IEnumerable<CntMotionVisitFixed> willReturn =
                await base.GetFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return willReturn.FirstOrDefault() 
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        
        public async Task<ViewCntMotionVisitFixedObject> GetFullById(int id)
        {
            // Same rule as GetById, applied to the full view.
            IEnumerable<ViewCntMotionVisitFixed> willReturn =
                await base.GetViewFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return willReturn.FirstOrDefault() 
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntMotionVisitFixedBaseObject> GetBaseById(int id)
        {
            // Same rule as GetById, applied to the base view.
            IEnumerable<ViewCntMotionVisitFixedBase> willReturn =
                await base.GetViewBaseFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return willReturn.FirstOrDefault() 
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<CntMotionVisitFixedObject>> GetSetByIds(List<int> ids)
        {
            // Unlike GetById, this method never throws. Ids with no active record for the tenant
            // are dropped, so ids [3, 9] with only 3 present return one item. An empty list
            // returns an empty list. Each match in the join yields a row, so ids [5, 5] return
            // record 5 twice.
            var query = _context.Set<CntMotionVisitFixed>();
            var idsQueryable = ids.AsQueryable();
            var joinedQuery = query.Join(
                idsQueryable,
                motionVisitFixed => motionVisitFixed.Id,
                idsObject => idsObject,
                (motionVisitFixed, idsObject) => new { motionVisitFixed, idsObject })
                .Where(x => x.motionVisitFixed.Eid == _global.Eid && x.motionVisitFixed.Active)
                .Select(x => x.motionVisitFixed);
            
            // The query is enumerated synchronously while AutoMapper builds the list, and
            // Task.FromResult then wraps that finished result.
            return Task.FromResult(_mapper.Map<List<CntMotionVisitFixedObject>>(joinedQuery));
        }

        public Task<List<ViewCntMotionVisitFixedObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join, filter and duplicate behaviour as GetSetByIds, applied to the full view.
            var query = _context.Set<ViewCntMotionVisitFixed>();
            var idsQueryable = ids.AsQueryable();
            var joinedQuery = query.Join(
                    idsQueryable,
                    motionVisitFixed => motionVisitFixed.Id,
                    idsObject => idsObject,
                    (motionVisitFixed, idsObject) => new { motionVisitFixed, idsObject })
                .Where(x => x.motionVisitFixed.Eid == _global.Eid && x.motionVisitFixed.Active)
                .Select(x => x.motionVisitFixed);
            
            return Task.FromResult(_mapper.Map<List<ViewCntMotionVisitFixedObject>>(joinedQuery));
        }
        
        public Task<List<ViewCntMotionVisitFixedBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join, filter and duplicate behaviour as GetSetByIds, applied to the base view.
            var query = _context.Set<ViewCntMotionVisitFixedBase>();
            var idsQueryable = ids.AsQueryable();
            var joinedQuery = query.Join(
                    idsQueryable,
                    motionVisitFixed => motionVisitFixed.Id,
                    idsObject => idsObject,
                    (motionVisitFixed, idsObject) => new { motionVisitFixed, idsObject })
                .Where(x => x.motionVisitFixed.Eid == _global.Eid && x.motionVisitFixed.Active)
                .Select(x => x.motionVisitFixed);
            
            return Task.FromResult(_mapper.Map<List<ViewCntMotionVisitFixedBaseObject>>(joinedQuery));
        }

        public async Task<CntMotionVisitFixedObject> GetByCode(string code)
        {
            // If several active records of the tenant share a code, FirstOrDefault takes one of
            // them, and this code sets no ordering to decide which.
            IEnumerable<CntMotionVisitFixed> willReturn =
                await base.GetFilteredAsync(filter: x => x.MotionVisitFixedCode == code && x.Eid == _global.Eid && x.Active);
            return willReturn.FirstOrDefault() 
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        
        public async Task<ViewCntMotionVisitFixedObject> GetFullByCode(string code)
        {
            IEnumerable<ViewCntMotionVisitFixed> willReturn =
                await base.GetViewFilteredAsync(filter: x => x.MotionVisitFixedCode == code && x.Eid == _global.Eid && x.Active);
            return willReturn.FirstOrDefault() 
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        
        public async Task<ViewCntMotionVisitFixedBaseObject> GetBaseByCode(string code)
        {
            IEnumerable<ViewCntMotionVisitFixedBase> willReturn =
                await base.GetViewBaseFilteredAsync(filter: x => x.MotionVisitFixedCode == code && x.Eid == _global.Eid && x.Active);
            return willReturn.FirstOrDefault() 
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        
        public async Task<List<CntMotionVisitFixedObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // GetAllData receives the arguments as spName, foreignValue, cmmKeyword, which is not
            // the order this method takes them in. Any tenant or Active filtering is left to
            // GetAllData, and this method only maps its result.
            var response=await base.GetAllData<CntMotionVisitFixed>(spName,foreignValue,cmmKeyword);
            return _mapper.Map<List<CntMotionVisitFixedObject>>(response);
        }
        
        public async Task<List<ViewCntMotionVisitFixedObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same delegation as GetAll, typed to the full view.
            var response=await base.GetAllData<ViewCntMotionVisitFixed>(spName,foreignValue,cmmKeyword);
            return _mapper.Map<List<ViewCntMotionVisitFixedObject>>(response);
        }

        public async Task<List<ViewCntMotionVisitFixedBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same delegation as GetAll, typed to the base view.
            var response=await base.GetAllData<ViewCntMotionVisitFixedBase>(spName,foreignValue,cmmKeyword);
            return _mapper.Map<List<ViewCntMotionVisitFixedBaseObject>>(response);
        }

        public async Task<CntMotionVisitFixedObject> Insert(CntMotionVisitFixedObject input)
        {
            // This calls this class's BulkInsert, which returns the mapped objects. An empty
            // result becomes BadRequest rather than NotFound.
            IEnumerable<CntMotionVisitFixedObject> willReturn= await this.BulkInsert(new List<CntMotionVisitFixedObject>(1) { input});
            return willReturn.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<CntMotionVisitFixedObject>> BulkInsert(List<CntMotionVisitFixedObject> input)
        {
            // The Object list goes straight to the base BulkInsert, and its result is mapped back
            // to Object form.
            var response=await base.BulkInsert(input);
            return _mapper.Map<List<CntMotionVisitFixedObject>>(response);
        }

        /// <summary>
        /// The GetById call is kept only for its throw. An inactive record therefore cannot be
        /// updated here until SetActiveById or SetActiveByCode reactivates it.
        /// </summary>
        public async Task Update(CntMotionVisitFixedObject input)
        {
            // Validation
            await GetById(input.Id);
            // Update Object
            await BulkUpdate(new List<CntMotionVisitFixedObject>(1) {input});
        }
        
        /// <summary>
        /// No per-item existence, tenant or Active check is made here, unlike Update.
        /// </summary>
        public async Task BulkUpdate(List<CntMotionVisitFixedObject> input)
        {
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Records of the current tenant are found whether active or not, so an inactive record
            // can be reactivated; an id of another tenant throws NotFound here before any change is
            // made. The same holds for the lookup by code below.
            IEnumerable<CntMotionVisitFixed> found =
                await base.GetFilteredAsync(filter: x => x.Id == id && x.Eid == _global.Eid);
            CntMotionVisitFixedObject answerService = found.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The id passed on is the one of the record just found, which is the same value as the
            // requested id.
            await base.Active(answerService.Id, active);
        }
        
        public async Task SetActiveByCode(string code, bool active)
        {
            IEnumerable<CntMotionVisitFixed> found =
                await base.GetFilteredAsync(filter: x => x.MotionVisitFixedCode == code && x.Eid == _global.Eid);
            CntMotionVisitFixedObject answerService = found.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Only the id of the found record is passed on; the code itself is not used again.
            await base.Active(answerService.Id, active);
        }
      }
}
