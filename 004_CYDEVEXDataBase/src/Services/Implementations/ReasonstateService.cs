/*
 * Reads and writes reason-state records for the current company (_global.Eid). Each read comes in
 * three shapes: the table row, the full view and the base view. Each shape can be fetched by id,
 * by code, by a set of ids, or through the base GetAllData, and AutoMapper turns the rows into the
 * returned object types. Single-record lookups turn an empty result into an ApiException with
 * NotFound. Writes go through the base BulkInsert, BulkUpdate and Active helpers, and Update
 * checks first that the record exists before it writes.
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
    /// The three entity types given to BaseRepository match the three shapes each read method
    /// offers.
    /// </summary>
    public class ReasonstateService : BaseRepository<DocReasonstate, ViewDocReasonstate, ViewDocReasonstateBase, CYDEVEXContext>
    {
        private readonly ILogger<ReasonstateService> _logger;
        /// <summary>
        /// Kept here for the set-by-ids queries, which query the context directly instead of going
        /// through the base filtered helpers.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the company id that every lookup in this class filters on.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ReasonstateService(
            ILogger<ReasonstateService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<DocReasonstateObject> GetById(int id)
        {
            // GetBy lookups are limited to active rows of the current company (_global.Eid), so an
            // id from another company reads as not found.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // If several rows match, the first is returned. If none match, the caller gets
            // NotFound rather than null.
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocReasonstateObject> GetFullById(int id)
        {
            // The same id, company and active filter is applied to the full view, so the view must
            // expose Eid and Active as the table does.
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocReasonstateBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<DocReasonstateObject>> GetSetByIds(List<int> ids)
        {
            // Ids that are unknown, inactive or belong to another company are dropped without
            // error, and an empty list gives an empty result. Because this is an inner join, an id
            // listed twice yields its row twice.
            var query = (from reasonstate in _context.Set<DocReasonstate>()
                         join idObject in ids
                         on reasonstate.Id equals idObject
                         where reasonstate.Eid == _global.Eid && reasonstate.Active
                         select reasonstate).ToList();

            // ToList has already run the query synchronously, so Task.FromResult only wraps a
            // finished list to fit the async signature.
            return Task.FromResult(_mapper.Map<List<DocReasonstateObject>>(query));
        }

        public Task<List<ViewDocReasonstateObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, run against the full view instead of the
            // table.
            var query = (from reasonstate in _context.Set<ViewDocReasonstate>()
                         join idObject in ids
                         on reasonstate.Id equals idObject
                         where reasonstate.Eid == _global.Eid && reasonstate.Active
                         select reasonstate).ToList();

            return Task.FromResult(_mapper.Map<List<ViewDocReasonstateObject>>(query));
        }

        public Task<List<ViewDocReasonstateBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filters again, this time against the base view.
            var query = (from reasonstate in _context.Set<ViewDocReasonstateBase>()
                         join idObject in ids
                         on reasonstate.Id equals idObject
                         where reasonstate.Eid == _global.Eid && reasonstate.Active
                         select reasonstate).ToList();

            return Task.FromResult(_mapper.Map<List<ViewDocReasonstateBaseObject>>(query));
        }

        public async Task<DocReasonstateObject> GetByCode(string code)
        {
            // Codes are compared exactly. If several active rows of the company share a code, the
            // first row the query returns is used.
            var result = await GetFilteredAsync(x => x.ReasonstateCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocReasonstateObject> GetFullByCode(string code)
        {
            var result = await GetViewFilteredAsync(x => x.ReasonstateCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocReasonstateBaseObject> GetBaseByCode(string code)
        {
            var result = await GetViewBaseFilteredAsync(x => x.ReasonstateCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<List<DocReasonstateObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // GetAllData receives the arguments as spName, foreignValue, cmmKeyword, which is a
            // different order from this method's own parameters.
            return _mapper.Map<List<DocReasonstateObject>>(await GetAllData<DocReasonstate>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocReasonstateObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocReasonstateObject>>(await GetAllData<ViewDocReasonstate>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocReasonstateBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocReasonstateBaseObject>>(await GetAllData<ViewDocReasonstateBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<DocReasonstateObject> Insert(DocReasonstateObject input)
        {
            // A single insert reuses the bulk path with a one-item list. An empty result is
            // reported as BadRequest, not NotFound.
            var result = await BulkInsert(new List<DocReasonstateObject> { input });
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocReasonstateObject>> BulkInsert(List<DocReasonstateObject> input)
        {
            // The explicit type argument binds this call to the base generic BulkInsert, not back
            // to this non-generic method.
            return _mapper.Map<List<DocReasonstateObject>>(await BulkInsert<DocReasonstateObject>(input));
        }

        public async Task Update(DocReasonstateObject input)
        {
            // Throws NotFound before any write if the id is missing, inactive or from another
            // company. The fetched record is discarded, so the write uses input exactly as given.
            _ = await GetById(input.Id);
            await BulkUpdate(new List<DocReasonstateObject> { input });
        }

        public async Task BulkUpdate(List<DocReasonstateObject> input)
        {
            // As with BulkInsert, the type argument selects the base generic overload.
            await BulkUpdate<DocReasonstateObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup sees inactive rows too, so an id whose record is already inactive is
            // switched here instead of throwing NotFound.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Passes the id of the record that was found, which equals the requested id.
            await Active(entity.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // As with the id form, any record of the current company, active or not, can be found
            // by code, so an inactive one can be switched back on.
            var entity = (await GetFilteredAsync(x => x.ReasonstateCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Active takes an id, so the code is first resolved to its record's id.
            await Active(entity.Id, active);
        }
    }
}
