/*
 * Reads and writes technical failure reports, each limited to the caller's entity (`_global.Eid`)
 * through a repository base that also serves two view shapes: full and base. Single lookups run a
 * filtered base query, take the first match and throw NotFound when nothing matches. Set lookups
 * join the table or view against a list of ids and map the result with AutoMapper. Inserts and
 * updates go through the base class's bulk generic methods, with single-item wrappers that add a
 * check on the result or an existence lookup.
 */
using AutoMapper;
using FluentValidation;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class ReportTechnicalFailureService : BaseRepository<OrtReportTechnicalFailure, ViewOrtReportTechnicalFailure, ViewOrtReportTechnicalFailureBase, CYDEVEXContext>
    {

        private readonly ILogger<ReportTechnicalFailureService> _logger;

        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies `Eid`, which every read here uses to limit rows to the caller's entity.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor receives `context` and `global` before the null guards below run,
        /// so the base class gets them unchecked.
        /// </summary>
        public ReportTechnicalFailureService(ILogger<ReportTechnicalFailureService> logger
                                           , CYDEVEXContext context
                                           , Global global
                                           , IMapper mapper
            ) : base(context,global)
        {

            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        }

        /// <summary>
        /// Matches only active rows of the caller's entity. An inactive or foreign id throws
        /// NotFound, just like a missing one.
        /// </summary>
        public async Task<OrtReportTechnicalFailureObject> GetById(int id)
        {
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same filter as `GetById`, but reads the full view shape.
        /// </summary>
        public async Task<ViewOrtReportTechnicalFailureObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active )).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same filter as `GetById`, but reads the base view shape.
        /// </summary>
        public async Task<ViewOrtReportTechnicalFailureBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Returns a completed task; the query runs while AutoMapper maps it, so the work happens
        /// before the caller awaits. Ids that are missing, inactive or belong to another entity are
        /// dropped silently rather than raising NotFound, and an empty id list gives an empty
        /// result.
        /// </summary>
        public Task<List<OrtReportTechnicalFailureObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<OrtReportTechnicalFailure>()
                        .Join(ids, ort => ort.Id, idsObject => idsObject, (reportTechnicalFailure, idsObject) => new { reportTechnicalFailure, idsObject })
                        .Where(h => h.reportTechnicalFailure.Eid == _global.Eid && h.reportTechnicalFailure.Active)
                        .Select(h => h.reportTechnicalFailure);

            return Task.FromResult(_mapper.Map<List<OrtReportTechnicalFailureObject>>(query));
        }

        /// <summary>
        /// Same join and filter as `GetSetByIds`, applied to the full view.
        /// </summary>
        public Task<List<ViewOrtReportTechnicalFailureObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewOrtReportTechnicalFailure>()
                        .Join(ids, ort => ort.Id, idsObject => idsObject, (reportTechnicalFailure, idsObject) => new { reportTechnicalFailure, idsObject })
                        .Where(h => h.reportTechnicalFailure.Eid == _global.Eid && h.reportTechnicalFailure.Active)
                        .Select(h => h.reportTechnicalFailure);

            return Task.FromResult(_mapper.Map<List<ViewOrtReportTechnicalFailureObject>>(query));
        }

        /// <summary>
        /// Same join and filter as `GetSetByIds`, applied to the base view.
        /// </summary>
        public Task<List<ViewOrtReportTechnicalFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewOrtReportTechnicalFailureBase>()
                        .Join(ids, ort => ort.Id, idsObject => idsObject, (reportTechnicalFailure, idsObject) => new { reportTechnicalFailure, idsObject })
                        .Where(h => h.reportTechnicalFailure.Eid == _global.Eid && h.reportTechnicalFailure.Active)
                        .Select(h => h.reportTechnicalFailure);

            return Task.FromResult(_mapper.Map<List<ViewOrtReportTechnicalFailureBaseObject>>(query));
        }

        public async Task<List<OrtReportTechnicalFailureObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The arguments go to `GetAllData` in a different order from this method's parameters:
            // `spName`, `foreignValue`, then `cmmKeyword`.
            return _mapper.Map<List<OrtReportTechnicalFailureObject>>(await this.GetAllData<OrtReportTechnicalFailure>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewOrtReportTechnicalFailureObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewOrtReportTechnicalFailureObject>>(await this.GetAllData<ViewOrtReportTechnicalFailure>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewOrtReportTechnicalFailureBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewOrtReportTechnicalFailureBaseObject>>(await this.GetAllData<ViewOrtReportTechnicalFailureBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Wraps one item in a list and reuses the bulk path. An empty result becomes BadRequest
        /// rather than a null return.
        /// </summary>
        public async Task<OrtReportTechnicalFailureObject> Insert(OrtReportTechnicalFailureObject input)
        {
            return (await BulkInsert(new List<OrtReportTechnicalFailureObject> { input })).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<OrtReportTechnicalFailureObject>> BulkInsert(List<OrtReportTechnicalFailureObject> input)
        {
            // The explicit type argument selects the base class's generic `BulkInsert<T>`, not
            // this non-generic overload, so the call does not recurse.
            return _mapper.Map<List<OrtReportTechnicalFailureObject>>(await this.BulkInsert<OrtReportTechnicalFailureObject>(input));
        }

        public async Task Update(OrtReportTechnicalFailureObject input)
        {
            // Throws NotFound first if the row is missing, inactive or outside the caller's
            // entity. `BulkUpdate` itself makes no such check.
            _ = await GetById(input.Id);
            await BulkUpdate(new List<OrtReportTechnicalFailureObject> { input }); ;
        }

        public async Task BulkUpdate(List<OrtReportTechnicalFailureObject> input)
        {
            // Calls the base generic overload directly, with no existence or entity check.
            await this.BulkUpdate<OrtReportTechnicalFailureObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to the caller's entity but not to active rows, so an inactive
            // report can be reactivated through this method.
            OrtReportTechnicalFailureObject input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Passes the id of the found row, so the change only reaches a row already confirmed
            // to belong to the caller's entity.
            await Active(input.Id, active);
        }
    }
}
