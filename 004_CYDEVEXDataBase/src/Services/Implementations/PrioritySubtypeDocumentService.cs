/*
 * Provides tenant-scoped reads and writes for priority subtype document records in three shapes:
 * the entity, a full view and a base view, each mapped to its own object type with AutoMapper.
 * Single lookups by id or code go through the base repository's filtered queries, always
 * restricted to the current Eid and to active rows, and throw NotFound when nothing matches. Set
 * lookups join a caller's id list against the DbSet directly. Writes funnel into the base bulk
 * methods: Insert wraps one item for BulkInsert, and Update first proves the record is reachable
 * through GetById before BulkUpdate runs.
 */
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
using AutoMapper;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments give the base repository the entity, the full view, the base view and
    /// the context, which is what lets GetFilteredAsync, GetViewFilteredAsync and
    /// GetViewBaseFilteredAsync return the three mapped shapes used below.
    /// </summary>
    public class PrioritySubtypeDocumentService : BaseRepository<DocPrioritySubtypeDocument, ViewDocPrioritySubtypeDocument, ViewDocPrioritySubtypeDocumentBase, CYDEVEXContext>
    {
        private readonly ILogger<PrioritySubtypeDocumentService> _logger;
        /// <summary>
        /// Kept alongside the context handed to the base so the GetSet methods can build their own
        /// join queries on it.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that the Get, GetSet and SetActive filters compare against, so each of
        /// those methods only sees the current tenant's rows.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;
        
		public PrioritySubtypeDocumentService(ILogger<PrioritySubtypeDocumentService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context,
                  global)
        {
            // These checks run after the base constructor has already received context and global,
            // so a null there reaches the base before this exception is thrown.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get
        public async Task<DocPrioritySubtypeDocumentObject> GetById(int id)
        {
            // Id, tenant and Active must all match, so an inactive record gives NotFound here
            // rather than being returned.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocPrioritySubtypeDocumentObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocPrioritySubtypeDocumentBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetSet
        public Task<List<DocPrioritySubtypeDocumentObject>> GetSetByIds(List<int> ids)
        {
            // Joining with the in-memory id list keeps one row per matching pair, so an id listed
            // twice returns its record twice, while unknown, foreign or inactive ids are dropped
            // silently instead of raising NotFound; an empty list gives an empty result.
            var list = _context.Set<DocPrioritySubtypeDocument>()
                .Join(ids, 
                    prioritySubtypeDocument => prioritySubtypeDocument.Id, 
                    idsObject => idsObject, (prioritySubtypeDocument, 
                        idsObject) => 
                        new { prioritySubtypeDocument, idsObject })
                .Where(h => 
                    h.prioritySubtypeDocument.Eid == _global.Eid 
                    && h.prioritySubtypeDocument.Active)
                .Select(h => h.prioritySubtypeDocument);

            // The query only runs when AutoMapper enumerates it during mapping, which happens
            // synchronously, so the returned Task is already complete.
            return Task.FromResult(_mapper.Map<List<DocPrioritySubtypeDocumentObject>>(list));
        }
        
        public Task<List<ViewDocPrioritySubtypeDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            var list = _context.Set<ViewDocPrioritySubtypeDocument>()
                .Join(ids, 
                    prioritySubtypeDocument => prioritySubtypeDocument.Id, 
                    idsObject => idsObject, (prioritySubtypeDocument, 
                        idsObject) => 
                        new { prioritySubtypeDocument, idsObject })
                .Where(h => 
                    h.prioritySubtypeDocument.Eid == _global.Eid 
                    && h.prioritySubtypeDocument.Active)
                .Select(h => h.prioritySubtypeDocument);

            // Same join and filter as GetSetByIds, run against the full view set.
            return Task.FromResult(_mapper.Map<List<ViewDocPrioritySubtypeDocumentObject>>(list));
        }
        
        public Task<List<ViewDocPrioritySubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var list = _context.Set<ViewDocPrioritySubtypeDocumentBase>()
                .Join(ids, 
                    prioritySubtypeDocument => prioritySubtypeDocument.Id, 
                    idsObject => idsObject, (prioritySubtypeDocument, 
                        idsObject) => 
                        new { prioritySubtypeDocument, idsObject })
                .Where(h => 
                    h.prioritySubtypeDocument.Eid == _global.Eid 
                    && h.prioritySubtypeDocument.Active)
                .Select(h => h.prioritySubtypeDocument);

            // Same join and filter again, over the base view set, with the same duplicate and
            // missing-id behaviour.
            return Task.FromResult(_mapper.Map<List<ViewDocPrioritySubtypeDocumentBaseObject>>(list));
        }
        #endregion

        #region Extra
        public async Task<DocPrioritySubtypeDocumentObject> GetByCode(string code)
        {
            // Codes are compared by plain equality, and if several active records of the tenant
            // share a code, only the first one the query returns is given back.
            var result = await GetFilteredAsync(x => x.PrioritySubtypeDocumentCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocPrioritySubtypeDocumentObject> GetFullByCode(string code)
        {
            var result = await GetViewFilteredAsync(x => x.PrioritySubtypeDocumentCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocPrioritySubtypeDocumentBaseObject> GetBaseByCode(string code)
        {
            var result = await GetViewBaseFilteredAsync(x => x.PrioritySubtypeDocumentCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region ExtraGets
        public async Task<List<DocPrioritySubtypeDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Filtering is left entirely to GetAllData, which receives spName, foreignValue and
            // cmmKeyword in that order; this method only maps what comes back.
            var filteredResults = await GetAllData<DocPrioritySubtypeDocument>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<DocPrioritySubtypeDocumentObject>>(filteredResults);
        }
        
        public async Task<List<ViewDocPrioritySubtypeDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var filteredResults = await GetAllData<ViewDocPrioritySubtypeDocument>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocPrioritySubtypeDocumentObject>>(filteredResults);
        }
        
        public async Task<List<ViewDocPrioritySubtypeDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var filteredResults = await GetAllData<ViewDocPrioritySubtypeDocumentBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocPrioritySubtypeDocumentBaseObject>>(filteredResults);
        }
        #endregion

        #region Insert Update Delete
        public async Task<DocPrioritySubtypeDocumentObject> Insert(DocPrioritySubtypeDocumentObject input)
        {
            // The single item is wrapped in a one-element list, and an empty insert result is
            // reported as BadRequest.
            var result = await BulkInsert([input]);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }
        
        public async Task<List<DocPrioritySubtypeDocumentObject>> BulkInsert(List<DocPrioritySubtypeDocumentObject> input)
        {
            // The explicit type argument binds this call to the generic base overload; without it
            // the call would resolve to this method and recurse.
            var result = await BulkInsert<DocPrioritySubtypeDocumentObject>(input);
            return _mapper.Map<List<DocPrioritySubtypeDocumentObject>>(result);
        }

        public async Task Update(DocPrioritySubtypeDocumentObject input)
        {
            // The fetched value is discarded: the call exists only to throw NotFound when the id
            // is unknown, belongs to another tenant or is inactive, a check that BulkUpdate does
            // not make.
            _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }
        
        public async Task BulkUpdate(List<DocPrioritySubtypeDocumentObject> input)
        {
            // As in BulkInsert, the type argument selects the base generic method rather than this
            // overload.
            await BulkUpdate<DocPrioritySubtypeDocumentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup checks the current tenant but not Active, so a record already turned off
            // can be turned back on by this path; a missing or foreign record gets NotFound.
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The Id of the record that was found is passed on, so Active only runs after the
            // tenant check has passed.
            await Active(result.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must match a record of the current tenant,
            // and only the first match is switched if the code is not unique.
            var result = (await GetFilteredAsync(x => x.PrioritySubtypeDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(result.Id, active);
        }

        #endregion
    }
}
