/*
 * Reads, inserts, updates and activates method-detection records for the current tenant, building
 * on BaseRepository, which supplies the filtered queries, the generic bulk writes and Active.
 * Reads come in three shapes (entity, full view, base view), each fetched by id, by code, by an id
 * list or through a GetAll variant. All six single lookups filter on the Eid held by Global and on
 * Active true, and throw NotFound when nothing matches. Insert and Update wrap one object in a
 * list and call their bulk forms.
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
    public class MethodDetectionService : BaseRepository<DisMethodDetection, ViewDisMethodDetection, ViewDisMethodDetectionBase, CYDEVEXContext>
    {
        #region Attributes

        private readonly ILogger<MethodDetectionService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Source of Eid, the tenant key that every lookup and id-list join here compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        #endregion
        #region Constructor

        /// <summary>
        /// The base constructor gets context and global before these null checks run, so a null
        /// reaches BaseRepository first.
        /// </summary>
        public MethodDetectionService(
            ILogger<MethodDetectionService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        )
        : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #endregion

        #region GET

        public async Task<DisMethodDetectionObject> GetById(int id)
        {
            // Inactive records count as missing, so a deactivated id throws NotFound here, and
            // Update therefore refuses it too.
            var data = (await GetFilteredAsync(x =>
                x.Id == id 
                && x.Eid == _global.Eid 
                && x.Active == true
            ))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        public async Task<ViewDisMethodDetectionObject> GetFullById(int id)
        {
            var data = (await GetViewFilteredAsync(x =>
                x.Id == id 
                && x.Eid == _global.Eid 
                && x.Active == true
            ))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        public async Task<ViewDisMethodDetectionBaseObject> GetBaseById(int id)
        {
            var data = (await GetViewBaseFilteredAsync(x =>
                x.Id == id 
                && x.Eid == _global.Eid 
                && x.Active == true
            ))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        public Task<List<DisMethodDetectionObject>> GetSetByIds(List<int> ids)
        {
            // The inner join keeps only listed ids that exist, belong to this tenant and are
            // active, and drops the rest without raising NotFound. Each list element joins on its
            // own, so ids [3, 3, 9] with record 9 inactive give two copies of record 3. The query
            // runs when the mapper enumerates it, so the task is already complete when returned.
            var methodDetections = _context
            .Set<DisMethodDetection>()
            .Join(ids, methodDetection => methodDetection.Id, idsObject => idsObject, (methodDetection, idsObject) => new { methodDetection, idsObject })
            .Where(h => h.methodDetection.Eid == _global.Eid && h.methodDetection.Active == true)
            .Select(h => h.methodDetection);

            return Task.FromResult(_mapper.Map<List<DisMethodDetectionObject>>(methodDetections));
        }

        public Task<List<ViewDisMethodDetectionObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, run against the full view set.
            var methodDetections = _context
            .Set<ViewDisMethodDetection>()
            .Join(ids, methodDetection => methodDetection.Id, idsObject => idsObject, (methodDetection, idsObject) => new { methodDetection, idsObject })
            .Where(h => h.methodDetection.Eid == _global.Eid && h.methodDetection.Active == true)
            .Select(h => h.methodDetection);

            return Task.FromResult(_mapper.Map<List<ViewDisMethodDetectionObject>>(methodDetections));
        }

        public Task<List<ViewDisMethodDetectionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, run against the base view set.
            var methodDetections = _context
            .Set<ViewDisMethodDetectionBase>()
            .Join(ids, methodDetection => methodDetection.Id, idsObject => idsObject, (methodDetection, idsObject) => new { methodDetection, idsObject })
            .Where(h => h.methodDetection.Eid == _global.Eid && h.methodDetection.Active == true)
            .Select(h => h.methodDetection);

            return Task.FromResult(_mapper.Map<List<ViewDisMethodDetectionBaseObject>>(methodDetections));
        }

        public async Task<DisMethodDetectionObject> GetByCode(string code)
        {
            // If a code repeats among a tenant's active records, FirstOrDefault returns only the
            // first one the query yields.
            var data = (await GetFilteredAsync(x =>
                x.MethodDetectionCode == code
                && x.Eid == _global.Eid 
                && x.Active == true
            ))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        public async Task<ViewDisMethodDetectionObject> GetFullByCode(string code)
        {
            var data = (await GetViewFilteredAsync(x => 
                x.MethodDetectionCode == code
                && x.Eid == _global.Eid 
                && x.Active == true
            ))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        public async Task<ViewDisMethodDetectionBaseObject> GetBaseByCode(string code)
        {
            var data = (await GetViewBaseFilteredAsync(x =>
                x.MethodDetectionCode == code 
                && x.Eid == _global.Eid 
                && x.Active == true
            ))
            .FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <summary>
        /// spName, foreignValue and cmmKeyword pass straight to GetAllData. Any tenant or active
        /// filtering for these lists is left to that method. The three GetAll variants differ only
        /// in the queried type and the mapped result.
        /// </summary>
        public async Task<List<DisMethodDetectionObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        => _mapper.Map<List<DisMethodDetectionObject>>(await GetAllData<DisMethodDetection>(spName, foreignValue, cmmKeyword: cmmKeyword));

        public async Task<List<ViewDisMethodDetectionObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        => _mapper.Map<List<ViewDisMethodDetectionObject>>(await GetAllData<ViewDisMethodDetection>(spName, foreignValue, cmmKeyword: cmmKeyword));

        public async Task<List<ViewDisMethodDetectionBaseObject>> GetAllBase(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        => _mapper.Map<List<ViewDisMethodDetectionBaseObject>>(await GetAllData<ViewDisMethodDetectionBase>(spName, foreignValue, cmmKeyword: cmmKeyword));
     
        #endregion

        #region Insert

        public async Task<DisMethodDetectionObject> Insert(DisMethodDetectionObject input)
        {
            // A bulk insert that yields no items becomes BadRequest, so the caller gets either one
            // object or an exception.
            return (await BulkInsert([input])).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument resolves to the base generic BulkInsert and not back to this
        /// method. Its result is then mapped to the object type.
        /// </summary>
        public async Task<List<DisMethodDetectionObject>> BulkInsert(List<DisMethodDetectionObject> input)
        => _mapper.Map<List<DisMethodDetectionObject>>(await BulkInsert<DisMethodDetectionObject>(input));

        #endregion

        #region Update

        public async Task Update(DisMethodDetectionObject input)
        {
            // This call serves only as an existence check and its result is discarded. A missing,
            // inactive or other-tenant id throws NotFound before anything is written.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<DisMethodDetectionObject> input)
        {
            // BulkUpdate does no existence check of its own. The explicit type argument selects
            // the base generic method, which keeps this call from recursing into itself.
            await BulkUpdate<DisMethodDetectionObject>(input);
        }

        #endregion

        #region SET_ACTIVE

        public async Task SetActiveById(int id, bool active)
        {
            // Resolving without the Active filter means SetActiveById can act on any record in
            // this tenant, active or not. An inactive record is found, so it can be switched back
            // to active this way.
            var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The lookup only gates the call: the id passed on equals the argument once the record
            // has been found.
            await Active(data.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must match a record of the current tenant,
            // active or not, otherwise NotFound is thrown and Active is never called.
            var data = (await GetFilteredAsync(x => x.MethodDetectionCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The code is turned into the record's id because Active takes an id.
            await Active(data.Id, active);
        }
        
        #endregion
    }
}
