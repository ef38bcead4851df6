/*
 * Reads and writes assessment records for the current tenant, in the table shape and two view
 * shapes, by returning mapped objects rather than entities. Single-record reads go through the
 * inherited filtered queries and take the first match. Set reads join the context's sets against a
 * caller's id list. List, insert, update and activation calls forward to inherited helpers. Every
 * tenant filter reads _global.Eid when the query is built, so the Global instance passed in
 * decides whose rows are seen.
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
    /// Repository for assessments in three shapes: the table entity, a full view and a base view.
    /// Every single-record lookup filters on the current tenant (_global.Eid) and Active, so
    /// inactive or other-tenant rows read as not found; the SetActive lookups filter on the tenant
    /// only.
    /// </summary>
    public class AssessmentService : BaseRepository<DocAssessment, ViewDocAssessment, ViewDocAssessmentBase, CYDEVEXContext>
    {
        #region Properties
        private readonly ILogger<AssessmentService> _logger;
        /// <summary>
        /// Used directly only by the set-by-ids queries; the other methods reach the database
        /// through the base class.
        /// </summary>
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        #endregion

        #region Constructor
        /// <summary>
        /// The base constructor runs before these checks, so a null context or global reaches it
        /// before the ArgumentNullException here is thrown.
        /// </summary>
        public AssessmentService(ILogger<AssessmentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion

        #region GetById
        public async Task<DocAssessmentObject> GetById(int id)
        {
            var entityList = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // If more than one row matches, the first is returned, and the query sets no order; no
            // match throws NotFound.
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetFullById
        public async Task<ViewDocAssessmentObject> GetFullById(int id)
        {
            var entityList = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetBaseById
        public async Task<ViewDocAssessmentBaseObject> GetBaseById(int id)
        {
            var entityList = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetSetByIds
        public Task<List<DocAssessmentObject>> GetSetByIds(List<int> ids)
        {
            // The join keeps one row per matching occurrence in ids, so an id listed twice returns
            // its record twice; an empty list returns an empty list, and inactive or other-tenant
            // ids are dropped rather than reported.
            var entities = _context.Set<DocAssessment>()
                .Join(ids, assessment => assessment.Id, idsObject => idsObject, (assessment, idsObject) => new { assessment, idsObject })
                .Where(h => h.assessment.Eid == _global.Eid && h.assessment.Active)
                .Select(h => h.assessment);

            // The query runs while AutoMapper enumerates it, before Task.FromResult wraps the
            // list, so the database work is done synchronously on the caller's thread.
            return Task.FromResult(_mapper.Map<List<DocAssessmentObject>>(entities));
        }
        #endregion

        #region GetFullSetByIds
        public Task<List<ViewDocAssessmentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join, filter and duplicate behaviour as GetSetByIds, run against the full view.
            var entities = _context.Set<ViewDocAssessment>()
                .Join(ids, assessment => assessment.Id, idsObject => idsObject, (assessment, idsObject) => new { assessment, idsObject })
                .Where(h => h.assessment.Eid == _global.Eid && h.assessment.Active)
                .Select(h => h.assessment);

            return Task.FromResult(_mapper.Map<List<ViewDocAssessmentObject>>(entities));
        }
        #endregion

        #region GetBaseSetByIds
        public Task<List<ViewDocAssessmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join, filter and duplicate behaviour as GetSetByIds, run against the base view.
            var entities = _context.Set<ViewDocAssessmentBase>()
                .Join(ids, assessment => assessment.Id, idsObject => idsObject, (assessment, idsObject) => new { assessment, idsObject })
                .Where(h => h.assessment.Eid == _global.Eid && h.assessment.Active)
                .Select(h => h.assessment);

            return Task.FromResult(_mapper.Map<List<ViewDocAssessmentBaseObject>>(entities));
        }
        #endregion

        #region GetByCode
        public async Task<DocAssessmentObject> GetByCode(string code)
        {
            // A code shared by several active rows of the tenant yields only the first of them.
            var entityList = await GetFilteredAsync(x => x.AssessmentCode == code && x.Eid == _global.Eid && x.Active);
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetFullByCode
        public async Task<ViewDocAssessmentObject> GetFullByCode(string code)
        {
            var entityList = await GetViewFilteredAsync(x => x.AssessmentCode == code && x.Eid == _global.Eid && x.Active);
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetBaseByCode
        public async Task<ViewDocAssessmentBaseObject> GetBaseByCode(string code)
        {
            var entityList = await GetViewBaseFilteredAsync(x => x.AssessmentCode == code && x.Eid == _global.Eid && x.Active);
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetAll
        public async Task<List<DocAssessmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The three arguments are forwarded to the inherited GetAllData in a different order
            // from this method's parameters (spName, foreignValue, then cmmKeyword), and any
            // filtering is left to that helper.
            var entities = await GetAllData<DocAssessment>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<DocAssessmentObject>>(entities);
        }
        #endregion

        #region GetAllFull
        public async Task<List<ViewDocAssessmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entities = await GetAllData<ViewDocAssessment>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocAssessmentObject>>(entities);
        }
        #endregion

        #region GetAllBase
        public async Task<List<ViewDocAssessmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entities = await GetAllData<ViewDocAssessmentBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocAssessmentBaseObject>>(entities);
        }
        #endregion

        #region Insert
        public async Task<DocAssessmentObject> Insert(DocAssessmentObject input)
        {
            // Wraps the single input in a one-element list so inserts share one path; an empty
            // result from the bulk call is turned into BadRequest.
            var entityList = await BulkInsert(new List<DocAssessmentObject> { input });
            var entity = entityList.FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }
        #endregion

        #region BulkInsert
        public async Task<List<DocAssessmentObject>> BulkInsert(List<DocAssessmentObject> input)
        {
            // The explicit type argument binds this call to the inherited generic BulkInsert, not
            // to this non-generic method, so it does not recurse; its result is mapped again into
            // DocAssessmentObject.
            return _mapper.Map<List<DocAssessmentObject>>(await BulkInsert<DocAssessmentObject>(input));
        }
        #endregion

        #region Update
        public async Task Update(DocAssessmentObject input)
        {
            // The result is discarded; the call is made so that a missing, inactive or
            // other-tenant id throws NotFound before anything is written, a check BulkUpdate does
            // not make.
            await GetById(input.Id);
            await BulkUpdate(new List<DocAssessmentObject> { input });
        }
        #endregion

        #region BulkUpdate
        public async Task BulkUpdate(List<DocAssessmentObject> input)
        {
            // As in BulkInsert, the type argument selects the inherited generic method, so callers
            // of this overload get no existence or tenant check of their own.
            await BulkUpdate<DocAssessmentObject>(input);
        }
        #endregion

        #region SetActiveById
        public async Task SetActiveById(int id, bool active)
        {
            // Looking the record up first limits the switch to this tenant's rows, active or not,
            // so an inactive record can be switched back on through this method; other ids throw
            // not found.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }
        #endregion

        #region SetActiveByCode
        public async Task SetActiveByCode(string code, bool active)
        {
            // Like SetActiveById, this ignores Active, so inactive rows can be switched back on;
            // if the tenant has several rows with this code, only the first found is switched.
            var entity = (await GetFilteredAsync(x => x.AssessmentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }
        #endregion
    }
}
