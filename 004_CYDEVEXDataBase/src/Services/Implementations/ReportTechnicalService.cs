/*
 * Reads and writes technical report records for the current tenant on top of the generic
 * BaseRepository. Id and code lookups filter on the tenant's Eid from Global, and all but the
 * activation lookups also require Active rows. Single-record lookups throw ApiException NotFound
 * when nothing matches. Reads come in three shapes (entity, full view, base view), each mapped by
 * AutoMapper to its object type. Single inserts and updates wrap the bulk base methods in one-item
 * lists.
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
    /// The generic arguments bind the base repository to the entity, the full view, the base view
    /// and the context, which is what the Filtered, GetAllData and Bulk helpers operate on.
    /// </summary>
    public class ReportTechnicalService : BaseRepository<OrtReportTechnical, ViewOrtReportTechnical, ViewOrtReportTechnicalBase, CYDEVEXContext>
    {
        private readonly ILogger<ReportTechnicalService> _logger;
        /// <summary>
        /// Kept alongside the base class so the id-set methods can build their join queries
        /// directly against the context.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the current tenant's Eid that every id and code lookup compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ReportTechnicalService(ILogger<ReportTechnicalService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        /// <summary>
        /// Takes the first match of the filtered list. An inactive record or one owned by another
        /// tenant also ends in NotFound, and Update relies on this check.
        /// </summary>
        public async Task<OrtReportTechnicalObject> GetById(int id)
        {
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtReportTechnicalObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtReportTechnicalBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Inner-joins the table with the supplied ids. Ids that are unknown, inactive or belong to
        /// another tenant are dropped silently instead of throwing. Because it is a join, a
        /// repeated id repeats the row: ids [5, 5] with active row 5 yield two items. The query
        /// runs during mapping, so the returned task is already complete.
        /// </summary>
        public Task<List<OrtReportTechnicalObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<OrtReportTechnical>()
                .Join(ids, reportTechnical => reportTechnical.Id, idsObject => idsObject, (reportTechnical, idsObject) => new { reportTechnical, idsObject })
                .Where(filtered => filtered.reportTechnical.Eid == _global.Eid && filtered.reportTechnical.Active)
                .Select(filtered => filtered.reportTechnical);
            return Task.FromResult(_mapper.Map<List<OrtReportTechnicalObject>>(query));
        }

        /// <summary>
        /// Same join and filters as GetSetByIds, applied to the full view.
        /// </summary>
        public Task<List<ViewOrtReportTechnicalObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewOrtReportTechnical>()
                .Join(ids, reportTechnical => reportTechnical.Id, idsObject => idsObject, (reportTechnical, idsObject) => new { reportTechnical, idsObject })
                .Where(filtered => filtered.reportTechnical.Eid == _global.Eid && filtered.reportTechnical.Active)
                .Select(filtered => filtered.reportTechnical);
            return Task.FromResult(_mapper.Map<List<ViewOrtReportTechnicalObject>>(query));
        }

        /// <summary>
        /// Same join and filters as GetSetByIds, applied to the base view.
        /// </summary>
        public Task<List<ViewOrtReportTechnicalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewOrtReportTechnicalBase>()
                .Join(ids, reportTechnical => reportTechnical.Id, idsObject => idsObject, (reportTechnical, idsObject) => new { reportTechnical, idsObject })
                .Where(filtered => filtered.reportTechnical.Eid == _global.Eid && filtered.reportTechnical.Active)
                .Select(filtered => filtered.reportTechnical);

            return Task.FromResult(_mapper.Map<List<ViewOrtReportTechnicalBaseObject>>(query));
        }

        /// <summary>
        /// Only the first match is returned if several active rows of the tenant share a code.
        /// </summary>
        public async Task<OrtReportTechnicalObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(x => x.ReportTechnicalCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtReportTechnicalObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.ReportTechnicalCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtReportTechnicalBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.ReportTechnicalCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword. Its
        /// filtering is defined in the base repository, and the entity result is mapped to objects
        /// here.
        /// </summary>
        public async Task<List<OrtReportTechnicalObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<OrtReportTechnicalObject>>(await GetAllData<OrtReportTechnical>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewOrtReportTechnicalObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewOrtReportTechnicalObject>>(await GetAllData<ViewOrtReportTechnical>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewOrtReportTechnicalBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewOrtReportTechnicalBaseObject>>(await GetAllData<ViewOrtReportTechnicalBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Reuses the bulk path with a one-item list. If nothing comes back, the call throws
        /// BadRequest rather than returning null.
        /// </summary>
        public async Task<OrtReportTechnicalObject> Insert(OrtReportTechnicalObject input)
        {
            var inputs = await BulkInsert(new List<OrtReportTechnicalObject> { input });
            return inputs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument selects the generic base overload instead of recursing into
        /// this method.
        /// </summary>
        public async Task<List<OrtReportTechnicalObject>> BulkInsert(List<OrtReportTechnicalObject> input)
        {
            return _mapper.Map<List<OrtReportTechnicalObject>>(await BulkInsert<OrtReportTechnicalObject>(input));
        }

        public async Task Update(OrtReportTechnicalObject input)
        {
            // This call is only an existence check and its result is discarded. Unknown,
            // foreign-tenant or inactive ids throw NotFound before anything is written, so Update
            // cannot modify an inactive record.
            await GetById(input.Id);
            await BulkUpdate(new List<OrtReportTechnicalObject> { input });
        }

        public async Task BulkUpdate(List<OrtReportTechnicalObject> input)
        {
            // Unlike Update, this path performs no existence or tenant check before handing the
            // list to the base method.
            await BulkUpdate<OrtReportTechnicalObject>(input);
        }

        /// <summary>
        /// The lookup finds active and inactive records of the current tenant, so an inactive
        /// record can be found here and switched instead of throwing 404.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The id found is the same as the argument. The lookup is only there to enforce the
            // tenant match and existence before Active runs.
            var input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(input.Id, active);
        }
        /// <summary>
        /// The code is resolved to an id through the same current-tenant lookup, active or not, so
        /// only an unknown code throws 404.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // If several of the tenant's rows share the code, only the first one returned is
            // switched.
            var input = (await GetFilteredAsync(x => x.ReportTechnicalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(input.Id, active);

        }
    }
}
