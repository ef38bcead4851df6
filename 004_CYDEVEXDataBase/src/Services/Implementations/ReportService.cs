/*
 * Reads and writes reports for the current tenant held in the shared Global instance. Results come
 * in three shapes: the stored entity, a full view and a base view. Single lookups use the base
 * repository's filtered queries and turn an empty result into a NotFound ApiException, while the
 * set lookups join a list of ids against the context directly. Writes reuse the base repository's
 * bulk insert and update, and the single-item methods wrap one object in a list. Update and the
 * active-flag setters look the report up first, so a missing one fails before anything is written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using Microsoft.Data.SqlClient;
using System.Data;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments pair the report entity with its full and base views, which the plain,
    /// Full and Base method families read respectively.
    /// </summary>
    public class ReportService : BaseRepository<RepReport, ViewRepReport, ViewRepReportBase, CYDEVEXContext>
    {
        private readonly ILogger<ReportService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the tenant id Eid that the lookups here filter on and the user id passed to the
        /// stored procedure.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ReportService(ILogger<ReportService> logger, CYDEVEXContext context, Global global, IMapper mapper) :
            base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<RepReportObject> GetById(int id)
        {
            // Only active reports of the current tenant match, so an inactive id or one owned by
            // another tenant gives NotFound just like an absent id.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepReportObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepReportBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<RepReportObject>> GetSetByIds(List<int> ids)
        {
            // The in-memory id list is joined to the report set, then filtered by tenant and
            // Active. Ids with no match are dropped without error, an id listed twice yields its
            // report twice, and an empty list gives an empty result. The query runs while the
            // mapper builds the list, so the returned task is already complete.
            var result = _context.Set<RepReport>()
                .Join(ids, report => report.Id, idsObject => idsObject, (report, idsObject) => new { report, idsObject })
                .Where(h => h.report.Eid == _global.Eid && h.report.Active)
                .Select(h => h.report);
            return Task.FromResult(_mapper.Map<List<RepReportObject>>(result));
        }

        public Task<List<ViewRepReportObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the full view instead of the entity.
            var result = _context.Set<ViewRepReport>()
                .Join(ids, report => report.Id, idsObject => idsObject, (report, idsObject) => new { report, idsObject })
                .Where(h => h.report.Eid == _global.Eid && h.report.Active)
                .Select(h => h.report);
            return Task.FromResult(_mapper.Map<List<ViewRepReportObject>>(result));
        }

        public Task<List<ViewRepReportBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var result = _context.Set<ViewRepReportBase>()
                .Join(ids, report => report.Id, idsObject => idsObject, (report, idsObject) => new { report, idsObject })
                .Where(h => h.report.Eid == _global.Eid && h.report.Active)
                .Select(h => h.report);
            return Task.FromResult(_mapper.Map<List<ViewRepReportBaseObject>>(result));
        }

        public async Task<RepReportObject> GetByCode(string code)
        {
            // ReportCode is compared exactly, and FirstOrDefault keeps only the first active match
            // of the tenant.
            return (await GetFilteredAsync(x => x.ReportCode == code && x.Eid == _global.Eid && x.Active))
                       .FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepReportObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.ReportCode == code && x.Eid == _global.Eid && x.Active))
                       .FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepReportBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.ReportCode == code && x.Eid == _global.Eid && x.Active))
                       .FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<RepReportObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The base repository receives the procedure name, foreign value and keyword in that
            // order, which differs from this method's parameter order; GetAllFull and GetAllBase
            // pass them the same way.
            return _mapper.Map<List<RepReportObject>>(await GetAllData<RepReport>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewRepReportObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewRepReportObject>>(await GetAllData<ViewRepReport>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewRepReportBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewRepReportBaseObject>>(await GetAllData<ViewRepReportBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<RepReportObject> Insert(RepReportObject input)
        {
            // A single insert goes through the bulk path, and an empty result from it becomes
            // BadRequest rather than a null return.
            return (await BulkInsert(new List<RepReportObject>(1) { input })).FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<RepReportObject>> BulkInsert(List<RepReportObject> input)
        {
            // The explicit type argument selects the base repository's generic BulkInsert, not
            // this overload, and its result is mapped back to report objects.
            return _mapper.Map<List<RepReportObject>>(await BulkInsert<RepReportObject>(input));
        }

        public async Task Update(RepReportObject input)
        {
            // This only checks that an active report with this id exists for the tenant. The
            // result is discarded, and a failure throws NotFound before the update runs.
            await GetById(input.Id);
            await BulkUpdate(new List<RepReportObject>(1) { input });
        }

        public async Task BulkUpdate(List<RepReportObject> input)
        {
            await BulkUpdate<RepReportObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches active and inactive reports of the current tenant; a missing
            // report throws NotFound before the flag is written.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                         ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Like SetActiveById, this lookup ignores Active, so an inactive report can be found
            // and reactivated by its code.
            var entity = (await GetFilteredAsync(x => x.ReportCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                         ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }

        public async Task<RepReportObject> GetByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
        {
            // The stored procedure receives functionality, object, current user and tenant in that
            // order; the user id from Global is used only here.
            var reportReturn = await Execute<RepReport>( $"EXEC [_GetReportByFunctionalityAndIdObject] {idFunctionality}, {idObject}, {_global.IdUser}, {_global.Eid}");
            // An empty result is reported as NotFound; otherwise only the first row is mapped.
            if (reportReturn.Count == 0)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
            return _mapper.Map<RepReportObject>(reportReturn.FirstOrDefault());
        }
    }
}
