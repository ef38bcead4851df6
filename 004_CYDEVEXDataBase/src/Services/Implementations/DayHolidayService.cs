/*
 * Reads and writes day-holiday records for the company given by _global.Eid, returning them as
 * mapped objects of the entity or one of two view shapes. Single lookups by id or code use the
 * base filter helpers and turn an empty result into a NotFound ApiException. Set lookups join the
 * requested ids directly against the context. List reads pass an optional spName, foreign value
 * and keyword to GetAllData. Writes route single items through the base bulk routines, and the
 * activation methods look rows up without the Active filter so that inactive rows can be found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Type arguments give the table entity, the full view, the base view and the context, in the
    /// order the base repository's filter and GetAllData helpers expect.
    /// </summary>
    public class DayHolidayService : BaseRepository<GenDayHoliday, ViewGenDayHoliday, ViewGenDayHolidayBase, CYDEVEXContext>
    {
        private readonly ILogger<DayHolidayService> _logger;
        /// <summary>
        /// Kept alongside the base repository so that the set lookups can build their own LINQ
        /// joins over context sets.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every lookup in this class filters on, so results never cross into
        /// another company's rows.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DayHolidayService(ILogger<DayHolidayService> logger, CYDEVEXContext context, Global global, IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Methods  :  Get  : Filter

        public async Task<GenDayHolidayObject> GetById(int id)
        {
            // The lookup matches only active rows of the current company, so an inactive row is
            // reported as NotFound just like a missing one.
            var filter = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            // When no row matches, a NotFound ApiException is thrown, so callers never receive
            // null.
            return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same rules as GetById, but the row is read from the ViewGenDayHoliday view.
        /// </summary>
        public async Task<ViewGenDayHolidayObject> GetFullById(int id)
        {
            var filter = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same rules as GetById, but the row is read from the ViewGenDayHolidayBase view.
        /// </summary>
        public async Task<ViewGenDayHolidayBaseObject> GetBaseById(int id)
        {
            var filter = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Unlike the single lookups, this never throws for absent ids. Ids that are missing,
        /// inactive or belong to another company are simply left out of the list.
        /// </summary>
        public Task<List<GenDayHolidayObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<GenDayHoliday>();
            var genDayHolidayEntitys = from dayHoliday in query
                                       join idsObject in ids on dayHoliday.Id equals idsObject
                                       where dayHoliday.Eid == _global.Eid && dayHoliday.Active
                                       select dayHoliday;
            // The query is only run when the mapper enumerates it, so the work happens
            // synchronously and Task.FromResult wraps a result that is already complete.
            return Task.FromResult(_mapper.Map<List<GenDayHolidayObject>>(genDayHolidayEntitys));
        }

        /// <summary>
        /// Same join and filters as GetSetByIds, applied to the full view.
        /// </summary>
        public Task<List<ViewGenDayHolidayObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewGenDayHoliday>();
            var viewGenDayHolidayEntitys = from dayHoliday in query
                                           join idsObject in ids on dayHoliday.Id equals idsObject
                                           where dayHoliday.Eid == _global.Eid && dayHoliday.Active
                                           select dayHoliday;
            return Task.FromResult(_mapper.Map<List<ViewGenDayHolidayObject>>(viewGenDayHolidayEntitys));
        }

        /// <summary>
        /// Same join and filters as GetSetByIds, applied to the base view.
        /// </summary>
        public Task<List<ViewGenDayHolidayBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewGenDayHolidayBase>();
            var viewGenDayHolidayBaseEntitys = from dayHoliday in query
                                               join idsObject in ids on dayHoliday.Id equals idsObject
                                               where dayHoliday.Eid == _global.Eid && dayHoliday.Active
                                               select dayHoliday;
            return Task.FromResult(_mapper.Map<List<ViewGenDayHolidayBaseObject>>(viewGenDayHolidayBaseEntitys));
        }

        /// <summary>
        /// Codes are compared exactly. If several active rows share a code, the first one returned
        /// wins.
        /// </summary>
        public async Task<GenDayHolidayObject> GetByCode(string code)
        {
            var filter = await GetFilteredAsync(x => x.DayHolidayCode == code && x.Eid == _global.Eid && x.Active);

            return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenDayHolidayObject> GetFullByCode(string code)
        {
            var filter = await GetViewFilteredAsync(x => x.DayHolidayCode == code && x.Eid == _global.Eid && x.Active);

            return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenDayHolidayBaseObject> GetBaseByCode(string code)
        {
            var filter = await GetViewBaseFilteredAsync(x => x.DayHolidayCode == code && x.Eid == _global.Eid && x.Active);

            return filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region Methods  :  Get  : Sp

        /// <summary>
        /// Any filtering here is done by GetAllData and the optional spName; nothing in this method
        /// adds an Eid or Active check. An empty result is mapped to a list rather than raising
        /// NotFound.
        /// </summary>
        public async Task<List<GenDayHolidayObject>> GetAll(string cmmKeyword, string? spName = default, int? foreignValue = default)
        {
            var output = await GetAllData<GenDayHoliday>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<GenDayHolidayObject>>(output);
        }

        public async Task<List<ViewGenDayHolidayObject>> GetAllFull(string cmmKeyword, string? spName = default, int? foreignValue = default)
        {
            var output = await GetAllData<ViewGenDayHoliday>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewGenDayHolidayObject>>(output);
        }

        public async Task<List<ViewGenDayHolidayBaseObject>> GetAllBase(string cmmKeyword, string? spName = default, int? foreignValue = default)
        {
            var output = await GetAllData<ViewGenDayHolidayBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewGenDayHolidayBaseObject>>(output);
        }
        #endregion

        #region Methods  :  Post

        public async Task<GenDayHolidayObject> Insert(GenDayHolidayObject input)
        {
            // A single insert goes through the bulk path so both share one write routine; an empty
            // result is reported as BadRequest.
            var returnValue = await BulkInsert([input]);

            return returnValue.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument picks the generic base BulkInsert rather than this overload.
        /// Without it the call would resolve back to this method and recurse.
        /// </summary>
        public async Task<List<GenDayHolidayObject>> BulkInsert(List<GenDayHolidayObject> input)
        {
            var output = await BulkInsert<GenDayHolidayObject>(input);

            // The base result is mapped again, so callers get GenDayHolidayObject instances
            // produced by the mapper rather than the ones they passed in.
            return _mapper.Map<List<GenDayHolidayObject>>(output);
        }

        #endregion

        #region Methods  :  Put

        public async Task Update(GenDayHolidayObject input)
        {
            // Loading first makes an update of a missing, inactive or other-company row fail with
            // NotFound before anything is written.
            await GetById(input.Id);

            // Only the existence check uses the stored row. The values written are those in input.
            await BulkUpdate([input]);
        }

        /// <summary>
        /// As in BulkInsert, the explicit type argument selects the base generic method. This path
        /// skips the existence check that Update performs.
        /// </summary>
        public async Task BulkUpdate(List<GenDayHolidayObject> input) => await BulkUpdate<GenDayHolidayObject>(input);
        #endregion

        #region Methods  :  Active

        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this lookup omits the Active condition, so an inactive row can be
            // found and switched back on.
            var filter = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            var objectData = filter.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // The id comes from a company-scoped lookup that includes inactive rows, so a row of
            // the current company can be switched either way, including reactivation.
            await Active(objectData.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Codes are matched exactly; if several rows share a code, only the first
            // returned one is switched.
            var objectData = (await GetFilteredAsync(x => x.DayHolidayCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objectData.Id, active);
        }
        #endregion
    }
}
