/*
 * Reads and writes job title records for the current _global.Eid through the generic
 * BaseRepository, in three shapes: the SegJobtitle table, the ViewSegJobtitle view and the
 * ViewSegJobtitleBase view. Single lookups by id or code match only active rows of that Eid and
 * throw ApiException NotFound when nothing matches, while set lookups by ids return whatever
 * matches. Inserts and updates forward to the base bulk methods, and the single-item forms wrap
 * the input in a one-element list. Activation changes look up the record without the Active
 * filter, then call the base Active method with its id.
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
    public class JobtitleService(
        ILogger<JobtitleService> logger,
        CYDEVEXContext context, 
        Global global,
        IMapper mapper
        ) : BaseRepository<SegJobtitle, ViewSegJobtitle, ViewSegJobtitleBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each dependency is checked at construction, so a null argument fails at once with
        /// ArgumentNullException naming it rather than later at first use.
        /// </summary>
        private readonly ILogger<JobtitleService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        // SELECT

        public async Task<SegJobtitleObject> GetById(int id)
        {
            // The id, the current Eid and Active are tested together, so an id of another Eid and
            // an inactive row both end as NotFound, with no way to tell them apart.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegJobtitleObject> GetFullById(int id)
        {
            var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegJobtitleBaseObject> GetBaseById(int id)
        {
            var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<SegJobtitleObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<SegJobtitle>();

            // The join drops ids that have no active row of this Eid without any error, unlike
            // GetById. An empty list gives an empty result, and an id listed twice yields its row
            // twice.
            var entity = from jobtitle in query
                         join idsObject in ids on jobtitle.Id equals idsObject
                         where jobtitle.Eid == _global.Eid && jobtitle.Active
                         select jobtitle;

            // The query runs when the mapper enumerates it, synchronously on the calling thread;
            // Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<SegJobtitleObject>>(entity));

        }

        public Task<List<ViewSegJobtitleObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewSegJobtitle>();

            var entity = from jobtitle in query
                         join idsObject in ids on jobtitle.Id equals idsObject
                         where jobtitle.Eid == _global.Eid && jobtitle.Active
                         select jobtitle;

            return Task.FromResult(_mapper.Map<List<ViewSegJobtitleObject>>(entity));
        }

        public Task<List<ViewSegJobtitleBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewSegJobtitleBase>();

            var entity = from jobtitle in query
                         join idsObject in ids on jobtitle.Id equals idsObject
                         where jobtitle.Eid == _global.Eid && jobtitle.Active
                         select jobtitle;

            return Task.FromResult(_mapper.Map<List<ViewSegJobtitleBaseObject>>(entity));
        }

        public async Task<SegJobtitleObject> GetByCode(string code)
        {
            // Only the first match is taken. If several active rows of this Eid share a code,
            // which one is returned depends on the order the query yields, since no ordering is
            // applied.
            var entity = (await GetFilteredAsync(x => x.JobtitleCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegJobtitleObject> GetFullByCode(string code)
        {
            var entity = (await GetViewFilteredAsync(x => x.JobtitleCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegJobtitleBaseObject> GetBaseByCode(string code)
        {
            var entity = (await GetViewBaseFilteredAsync(x => x.JobtitleCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<SegJobtitleObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments go in the order spName, foreignValue, cmmKeyword, which differs from
            // this method's parameter order. Keep them aligned if either signature changes.
            var entity = await GetAllData<SegJobtitle>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<SegJobtitleObject>>(entity);
        }

        public async Task<List<ViewSegJobtitleObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entity = await GetAllData<ViewSegJobtitle>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewSegJobtitleObject>>(entity);
        }

        public async Task<List<ViewSegJobtitleBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var entity = await GetAllData<ViewSegJobtitleBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewSegJobtitleBaseObject>>(entity);
        }

        // INSERT

        public async Task<SegJobtitleObject> Insert(SegJobtitleObject input)
        {
            // A single input goes through the bulk path as a one-element list. An empty result
            // from that path is reported as BadRequest.
            var result = await BulkInsert([input]);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<SegJobtitleObject>> BulkInsert(List<SegJobtitleObject> input)
        {
            // The base qualifier is required: an unqualified BulkInsert call with this list would
            // bind to this method and recurse without end.
            var entity = await base.BulkInsert(input);
            return _mapper.Map<List<SegJobtitleObject>>(entity);
        }

        // UPDATE
        public async Task Update(SegJobtitleObject input)
        {
            // The lookup result is discarded. The call makes the update fail with NotFound when
            // the id is missing, inactive or of another Eid, because BulkUpdate itself does no
            // such check.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<SegJobtitleObject> input)
        {
            // Qualified with base for the same reason as in BulkInsert: an unqualified call would
            // bind to this method.
            await base.BulkUpdate(input);
        }

        // ACTIVE
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches records of the current company whether active or not, so an
            // inactive id can be reactivated here.
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(result.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same scope as SetActiveById: the code must belong to a record of the current
            // company, active or not.
            var result = (await GetFilteredAsync(x => x.JobtitleCode == code && x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active takes an id, so the code is first resolved to its row's id.
            await Active(result.Id, active);
        }
    }
}
