/*
 * Reads, inserts, updates and switches the active flag of analysis failure records in three shapes
 * of the same data: the entity, a view and a base view, each mapped with AutoMapper into its own
 * object type. Single-record reads match on Id or AnalysisFailureCode, the Eid held by _global and
 * the Active flag, and turn an empty match into an ApiException with NotFound. Id-set reads join
 * the table or view against the given list and map the joined rows. Single inserts and updates go
 * through the bulk methods, and Update and the SetActive methods first look the record up, so a
 * missing one fails with NotFound before anything is written.
 */
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Таҳлил носозликлари сервиси
    /// </summary>
    public class AnalysisFailureService : BaseRepository<EquAnalysisFailure, ViewEquAnalysisFailure, 
                                            ViewEquAnalysisFailureBase, CYDEVEXContext>
    {
        #region - Ctor -

        /// <summary>
        /// Таҳлил носозликлари сервиси
        /// </summary>
        public AnalysisFailureService(Microsoft.Extensions.Logging.ILogger<AnalysisFailureService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // A null dependency stops construction with ArgumentNullException naming the
            // parameter. By this point context and global have already been passed to the base
            // constructor.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// _global supplies the Eid that the id, id-set and code lookups compare against. Each
        /// lambda reads Eid when the query runs, so results follow the value held at call time, not
        /// at construction.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger<AnalysisFailureService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        #endregion

        #region - SET . GET -

        /// <summary>
        /// Таҳлил носозликларини ID орқали тўлиқмас олиш
        /// </summary>
        public async Task<EquAnalysisFailureObject> GetById(int id)
        {
            // Inactive rows and rows under another Eid count as absent, so the caller gets
            // NotFound for them just as for an unknown id. GetFullById and GetBaseById apply the
            // same rule to the view and base-view shapes.
            return (await GetFilteredAsync(x => x.Id == id &&
                                                x.Eid == _global.Eid &&
                                                 x.Active))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Таҳлил носозликларини ID орқали Тўлиқ олиш
        /// </summary>
        public async Task<ViewEquAnalysisFailureObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id &&
                                               x.Eid == _global.Eid &&
                                                x.Active))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Таҳлил носозликларини ID орқали УНИВЕРСАЛ олиш
        /// </summary>
        public async Task<ViewEquAnalysisFailureBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id &&
                                                   x.Eid == _global.Eid &&
                                                    x.Active))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Таҳлил носозликларини Ids орқали тўлиқмас олиш
        /// </summary>
        public Task<List<EquAnalysisFailureObject>> GetSetByIds(List<int> ids)
        {
            // The join is an inner join over the given list. An id listed twice yields its record
            // twice, and ids with no active row under the current Eid are dropped without error.
            // For ids [3, 3, 9] where 9 is inactive, the result holds record 3 twice. An empty
            // list gives an empty result.
            var result = _context.Set<EquAnalysisFailure>()
                .Join(ids,
                    analysisFailure => analysisFailure.Id,
                    idsObject => idsObject,
                    (analysisFailure, idsObject) => new { analysisFailure })
                .Where(x =>
                    x.analysisFailure.Eid == _global.Eid &&
                     x.analysisFailure.Active)
                .Select(x => x.analysisFailure);

            // Only the query is built above. The mapper enumerates it here, synchronously, and
            // Task.FromResult wraps the already finished list.
            return Task.FromResult(_mapper.Map<List<EquAnalysisFailureObject>>(result));
        }

        /// <summary>
        /// Таҳлил носозликларини Ids орқали Тўлиқ олиш
        /// </summary>
        public Task<List<ViewEquAnalysisFailureObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join, duplicate and filter rules as GetSetByIds, read from the view shape.
            var result = _context.Set<ViewEquAnalysisFailure>()
                .Join(ids,
                    analysisFailure => analysisFailure.Id,
                    idsObject => idsObject,
                    (analysisFailure, idsObject) => new { analysisFailure })
                .Where(x =>
                    x.analysisFailure.Eid == _global.Eid &&
                     x.analysisFailure.Active)
                .Select(x => x.analysisFailure);

            return Task.FromResult(_mapper.Map<List<ViewEquAnalysisFailureObject>>(result));
        }
        /// <summary>
        /// Таҳлил носозликларини Ids орқали УНИВЕРСАЛ олиш
        /// </summary>
        public Task<List<ViewEquAnalysisFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same rules again, read from the base-view shape.
            var result = _context.Set<ViewEquAnalysisFailureBase>()
                .Join(ids,
                    analysisFailure => analysisFailure.Id,
                    idsObject => idsObject,
                    (analysisFailure, idsObject) => new { analysisFailure })
                .Where(x =>
                    x.analysisFailure.Eid == _global.Eid &&
                     x.analysisFailure.Active)
                .Select(x => x.analysisFailure);

            return Task.FromResult(_mapper.Map<List<ViewEquAnalysisFailureBaseObject>>(result));
        }

        /// <summary>
        /// Таҳлил носозликларини Codes орқали тўлиқмас олиш
        /// </summary>
        public async Task<EquAnalysisFailureObject> GetByCode(string code)
        {
            // If several active rows under one Eid share a code, FirstOrDefault takes whichever
            // comes back first, because no ordering is applied.
            return (await GetFilteredAsync(x => x.AnalysisFailureCode == code &&
                                                x.Eid == _global.Eid &&
                                                x.Active))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Таҳлил носозликларини Codes орқали Тўлиқ олиш
        /// </summary>
        public async Task<ViewEquAnalysisFailureObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.AnalysisFailureCode == code &&
                                               x.Eid == _global.Eid &&
                                                x.Active))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Таҳлил носозликларини Codes орқали УНИВЕРСАЛ олиш
        /// </summary>
        public async Task<ViewEquAnalysisFailureBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.AnalysisFailureCode == code &&
                                                   x.Eid == _global.Eid &&
                                                    x.Active))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Таҳлил носозликларини БАРЧАСИНИ тўлиқмас олиш
        /// </summary>
        public async Task<List<EquAnalysisFailureObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The arguments are forwarded to GetAllData in the order spName, foreignValue,
            // cmmKeyword, which differs from the declared order here. spName and foreignValue are
            // null when omitted.
            return _mapper.Map<List<EquAnalysisFailureObject>>(await GetAllData<EquAnalysisFailure>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Таҳлил носозликларини БАРЧАСИНИ Тўлиқ олиш
        /// </summary>
        public async Task<List<ViewEquAnalysisFailureObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquAnalysisFailureObject>>(await GetAllData<ViewEquAnalysisFailure>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Таҳлил носозликларини БАРЧАСИНИ УНИВЕРСАЛ олиш
        /// </summary>
        public async Task<List<ViewEquAnalysisFailureBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquAnalysisFailureBaseObject>>(await GetAllData<ViewEquAnalysisFailureBase>(spName, foreignValue, cmmKeyword));

        }

        /// <summary>
        /// Таҳлил носозликларини киритиш
        /// </summary>
        public async Task<EquAnalysisFailureObject> Insert(EquAnalysisFailureObject input)
        {
            // A single record goes through the bulk path. An empty result from it is turned into
            // BadRequest, not null.
            return (await BulkInsert(new List<EquAnalysisFailureObject> { input }))
                         .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Таҳлил носозликларини киритиш
        /// </summary>
        public async Task<List<EquAnalysisFailureObject>> BulkInsert(List<EquAnalysisFailureObject> input)
        {
            // The generic base BulkInsert does the writing, and its result is mapped back to
            // EquAnalysisFailureObject. Insert turns an empty list from here into BadRequest.
            return _mapper.Map<List<EquAnalysisFailureObject>>(await BulkInsert<EquAnalysisFailureObject>(input));
        }

        /// <summary>
        /// Таҳлил носозликларини янгилаш
        /// </summary>
        public async Task Update(EquAnalysisFailureObject input)
        {
            // GetById serves as an existence check. It throws NotFound for an unknown id, another
            // Eid or an inactive row, so an inactive record has to be reactivated through
            // SetActiveById before Update accepts it.
            await GetById(input.Id);
            await BulkUpdate(new List<EquAnalysisFailureObject> { input });
        }

        /// <summary>
        /// Unlike Update, this method does no lookup per record, so the records reach the base
        /// update without the Eid or Active check.
        /// </summary>
        public async Task BulkUpdate(List<EquAnalysisFailureObject> input)
        {
            await BulkUpdate<EquAnalysisFailureObject>(input);
        }

        /// <summary>
        /// Таҳлил носозликларини ID орқали ўчириш/тиклаш
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup resolves the id within the current enterprise among active and inactive
            // rows, and throws NotFound otherwise, before the flag is written.
            var data= (await GetFilteredAsync(x => x.Id == id &&
                                                x.Eid == _global.Eid))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(data.Id, active);
        }

        /// <summary>
        /// Таҳлил носозликларини Code орқали ўчириш/тиклаш
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to an id with the same enterprise rule, among active and
            // inactive rows, and that id is what gets flagged.
            var data = (await GetFilteredAsync(x => x.AnalysisFailureCode == code &&
                                                x.Eid == _global.Eid))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(data.Id, active);
        }

        #endregion
    }
}
