/*
 * Serves incoterm records for the current tenant, reading through the base repository's filtered
 * queries and mapping rows to object models with AutoMapper. Single lookups by id or code take the
 * first match or throw a NotFound ApiException. Set lookups join the table or one of its two views
 * against a supplied id list. Writes go through the base BulkInsert and BulkUpdate, and Insert and
 * Update wrap a single record in a one-element list. Activation toggles resolve the record without
 * the Active condition before calling the base Active method.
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
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Incoterm data access for the current tenant. Every lookup here is limited to records whose
    /// Eid equals _global.Eid, and all except the SetActive lookups also require them to be active.
    /// </summary>
    public class IncotermService : BaseRepository<DocIncoterm, ViewDocIncoterm, ViewDocIncotermBase, CYDEVEXContext>
    {
        private readonly ILogger<IncotermService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// The filter expressions capture this field, so each query reads _global.Eid when it runs,
        /// not when the service is built.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public IncotermService(
            ILogger<IncotermService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// The three ById methods differ only in the source they query: the entity, the full view
        /// or the base view. An id that exists but is inactive or belongs to another tenant gives
        /// the same NotFound as an unknown id.
        /// </summary>
        public async Task<DocIncotermObject> GetById(int id)
        {
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocIncotermObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocIncotermBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<DocIncotermObject>> GetSetByIds(List<int> ids)
        {
            // The join is against the in-memory id list. An empty list gives an empty result, ids
            // with no active match are left out without any error, and an id listed twice yields
            // its record twice.
            var result = (from incoterm in _context.Set<DocIncoterm>()
                          join idsObject in ids on incoterm.Id equals idsObject
                          where incoterm.Eid == _global.Eid && incoterm.Active
                          select incoterm);

            // Mapping enumerates the query here, so the database is read synchronously and the
            // returned task is already complete.
            return Task.FromResult(_mapper.Map<List<DocIncotermObject>>(result));
        }

        public Task<List<ViewDocIncotermObject>> GetFullSetByIds(List<int> ids)
        {
            var result = (from incoterm in _context.Set<ViewDocIncoterm>()
                          join idsObject in ids on incoterm.Id equals idsObject
                          where incoterm.Eid == _global.Eid && incoterm.Active
                          select incoterm);

            return Task.FromResult(_mapper.Map<List<ViewDocIncotermObject>>(result));
        }

        public Task<List<ViewDocIncotermBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var result = (from incoterm in _context.Set<ViewDocIncotermBase>()
                          join idsObject in ids on incoterm.Id equals idsObject
                          where incoterm.Eid == _global.Eid && incoterm.Active
                          select incoterm);

            return Task.FromResult(_mapper.Map<List<ViewDocIncotermBaseObject>>(result));
        }

        /// <summary>
        /// Codes are matched by equality with no ordering applied. If several active records of the
        /// tenant share a code, which one FirstOrDefault returns is not fixed by this query.
        /// </summary>
        public async Task<DocIncotermObject> GetByCode(string code)
        {
            var result = await GetFilteredAsync(x => x.IncotermCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocIncotermObject> GetFullByCode(string code)
        {
            var result = await GetViewFilteredAsync(x => x.IncotermCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocIncotermBaseObject> GetBaseByCode(string code)
        {
            var result = await GetViewBaseFilteredAsync(x => x.IncotermCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, unlike
        /// this method's own parameter order. spName defaults to null, and this method adds no Eid
        /// or Active condition of its own.
        /// </summary>
        public async Task<List<DocIncotermObject>> GetAll(string cmmKeyword, string spName = null!, int? foreignValue = null)
        {
            return _mapper.Map<List<DocIncotermObject>>(await GetAllData<DocIncoterm>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocIncotermObject>> GetAllFull(string cmmKeyword, string spName = null!, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocIncotermObject>>(await GetAllData<ViewDocIncoterm>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocIncotermBaseObject>> GetAllBase(string cmmKeyword, string spName = null!, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocIncotermBaseObject>>(await GetAllData<ViewDocIncotermBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<DocIncotermObject> Insert(DocIncotermObject input)
        {
            // The collection expression builds a one-element list. If the bulk call returns
            // nothing, the caller gets BadRequest instead of a null.
            var result = await BulkInsert([input]);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocIncotermObject>> BulkInsert(List<DocIncotermObject> input)
        {
            // The explicit type argument selects the generic base BulkInsert rather than this
            // overload, so there is no recursion. Its result is mapped back to the object model.
            var incoterms = await BulkInsert<DocIncotermObject>(input);
            return _mapper.Map<List<DocIncotermObject>>(incoterms);
        }

        public async Task Update(DocIncotermObject input)
        {
            // Called only for its exception: a missing, inactive or other-tenant record throws
            // NotFound, so Update never touches inactive records.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<DocIncotermObject> input)
        {
            // Unlike Update, this path does no existence, tenant or Active check on the input ids.
            await BulkUpdate<DocIncotermObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds active and inactive records of the current tenant. Any other id
            // throws 404 before Active is called.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var incoterm = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(incoterm.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Resolves the code to its id with the same tenant filter, including inactive records.
            // If several records share the code, only the first match is used.
            var result = await GetFilteredAsync(x => x.IncotermCode == code && x.Eid == _global.Eid);
            var incoterm = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(incoterm.Id, active);
        }
    }
}
