/*
 * Reads, inserts, updates and switches on or off OrtTypeProgramming records for the current
 * tenant, handing storage work to the generic BaseRepository. Single-record reads come in three
 * shapes (entity, view, base view), each found by id or by TypeProgrammingCode, and throw NotFound
 * when the filtered lookup returns nothing. Id-set reads instead join the matching DbSet against
 * the given ids and map the rows with AutoMapper, giving an empty list rather than an error.
 * Update and the SetActive methods look the record up first, so an unknown id or code fails before
 * any write.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Data access for OrtTypeProgramming records in three shapes: the table entity,
    /// ViewOrtTypeProgramming and ViewOrtTypeProgrammingBase. Every single-record and id-set lookup
    /// here filters on the current tenant (_global.Eid) and, except in SetActiveById and
    /// SetActiveByCode, on Active, so records of another tenant and inactive ones read as absent.
    /// </summary>
    public class TypeProgrammingService : BaseRepository<OrtTypeProgramming, ViewOrtTypeProgramming, ViewOrtTypeProgrammingBase, CYDEVEXContext>
    {
        private readonly ILogger<TypeProgrammingService> _logger;
        /// <summary>
        /// Also handed to the base class; this class uses it directly only to query the DbSets in
        /// the id-set reads.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the tenant id that every lookup in this class compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor runs before this body, so it receives context and global before
        /// these null checks take place.
        /// </summary>
        public TypeProgrammingService(ILogger<TypeProgrammingService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<OrtTypeProgrammingObject> GetById(int id)
        {
            var entityList = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // Several active rows with the same id would still give only the first one. No row
            // gives NotFound rather than null.
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same filter as GetById, but the rows come from GetViewFilteredAsync and are returned as
        /// ViewOrtTypeProgrammingObject.
        /// </summary>
        public async Task<ViewOrtTypeProgrammingObject> GetFullById(int id)
        {
            var entityList = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same filter again, read through GetViewBaseFilteredAsync for the smaller
        /// ViewOrtTypeProgrammingBase shape.
        /// </summary>
        public async Task<ViewOrtTypeProgrammingBaseObject> GetBaseById(int id)
        {
            var entityList = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Returns one mapped record for each pair of a matching row and a listed id. An empty or
        /// unmatched id list gives an empty list and never NotFound.
        /// </summary>
        public Task<List<OrtTypeProgrammingObject>> GetSetByIds(List<int> ids)
        {
            // The join pairs every row with every equal id, so duplicate ids repeat the row: ids
            // [5, 5] with one active row 5 of this tenant give two records.
            var queryList = _context.Set<OrtTypeProgramming>()
                .Join(ids,
                    typeProgramming => typeProgramming.Id,
                    idsObject => idsObject,
                    (typeProgramming, idsObject) => new
                    {
                        typeProgramming,
                        idsObject
                    })
                .Where(h => h.typeProgramming.Eid == _global.Eid && h.typeProgramming.Active)
                .Select(h => h.typeProgramming);

            // Mapping to a List enumerates the query here, so the database work is finished before
            // Task.FromResult wraps the list. The returned task is already complete.
            return Task.FromResult(_mapper.Map<List<OrtTypeProgrammingObject>>(queryList));
        }

        /// <summary>
        /// Same join, tenant and Active filter as GetSetByIds, run against the
        /// ViewOrtTypeProgramming set.
        /// </summary>
        public Task<List<ViewOrtTypeProgrammingObject>> GetFullSetByIds(List<int> ids)
        {
            var queryList = _context.Set<ViewOrtTypeProgramming>()
                .Join(ids,
                    typeProgramming => typeProgramming.Id,
                    idsObject => idsObject,
                    (typeProgramming, idsObject) => new
                    {
                        typeProgramming,
                        idsObject
                    })
                .Where(h => h.typeProgramming.Eid == _global.Eid && h.typeProgramming.Active)
                .Select(h => h.typeProgramming);

            return Task.FromResult(_mapper.Map<List<ViewOrtTypeProgrammingObject>>(queryList));
        }

        /// <summary>
        /// Same join, tenant and Active filter as GetSetByIds, run against the
        /// ViewOrtTypeProgrammingBase set.
        /// </summary>
        public Task<List<ViewOrtTypeProgrammingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var queryList = _context.Set<ViewOrtTypeProgrammingBase>()
                .Join(ids,
                    typeProgramming => typeProgramming.Id,
                    idsObject => idsObject,
                    (typeProgramming, idsObject) => new
                    {
                        typeProgramming,
                        idsObject
                    })
                .Where(h => h.typeProgramming.Eid == _global.Eid && h.typeProgramming.Active)
                .Select(h => h.typeProgramming);

            return Task.FromResult(_mapper.Map<List<ViewOrtTypeProgrammingBaseObject>>(queryList));
        }

        public async Task<OrtTypeProgrammingObject> GetByCode(string code)
        {
            // If several active rows of this tenant share a code, only the first one the lookup
            // returns is used.
            var entityList = await GetFilteredAsync(x => x.TypeProgrammingCode == code && x.Eid == _global.Eid && x.Active);
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtTypeProgrammingObject> GetFullByCode(string code)
        {
            var entityList = await GetViewFilteredAsync(x => x.TypeProgrammingCode == code && x.Eid == _global.Eid && x.Active);
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtTypeProgrammingBaseObject> GetBaseByCode(string code)
        {
            var entityList = await GetViewBaseFilteredAsync(x => x.TypeProgrammingCode == code && x.Eid == _global.Eid && x.Active);
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// This method adds no tenant or Active filter of its own. What is returned depends
        /// entirely on GetAllData and on spName, foreignValue and cmmKeyword.
        /// </summary>
        public async Task<List<OrtTypeProgrammingObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments go in the order spName, foreignValue, cmmKeyword, which differs from
            // this method's parameter order.
            var entityList = await GetAllData<OrtTypeProgramming>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<OrtTypeProgrammingObject>>(entityList);
        }

        public async Task<List<ViewOrtTypeProgrammingObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entityList = await GetAllData<ViewOrtTypeProgramming>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewOrtTypeProgrammingObject>>(entityList);
        }

        public async Task<List<ViewOrtTypeProgrammingBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entityList = await GetAllData<ViewOrtTypeProgrammingBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewOrtTypeProgrammingBaseObject>>(entityList);
        }

        public async Task<OrtTypeProgrammingObject> Insert(OrtTypeProgrammingObject input)
        {
            var entityList = await BulkInsert([input]);
            // Insert wraps the single item as a one-element bulk call. An empty result is reported
            // as BadRequest.
            return entityList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<OrtTypeProgrammingObject>> BulkInsert(List<OrtTypeProgrammingObject> input)
        {
            // The explicit type argument binds this call to the generic base BulkInsert, since
            // this non-generic method cannot take one. Without it the call would not reach the
            // base method.
            var entityList = await BulkInsert<OrtTypeProgrammingObject>(input);
            // The rows returned by the base insert are mapped back to OrtTypeProgrammingObject, so
            // the caller gets whatever the base call returned, not the input list.
            return _mapper.Map<List<OrtTypeProgrammingObject>>(entityList);
        }

        /// <summary>
        /// Update
        /// </summary>
        public async Task Update(OrtTypeProgrammingObject input)
        {
            // Reading the record first makes an update of a missing, inactive or other-tenant id
            // fail with NotFound before anything is written. BulkUpdate called directly skips
            // this check.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<OrtTypeProgrammingObject> input)
        {
            // As in BulkInsert, the explicit type argument sends this call to the generic base
            // BulkUpdate. No tenant or Active check is made before the write.
            await BulkUpdate<OrtTypeProgrammingObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The lookup applies the tenant filter but not the Active filter, so a record that has
            // been switched off can be switched back on through this method. Any other id throws
            // NotFound.
            await Active(entity.Id, active);
        }

        /// <summary>
        /// When several rows of this tenant share the code, only the first one returned is
        /// switched, whether active or not.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var entity = (await GetFilteredAsync(x => x.TypeProgrammingCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The code is resolved to an id first, so the same tenant rule as SetActiveById
            // applies before the flag changes.
            await Active(entity.Id, active);
        }
    }
}
