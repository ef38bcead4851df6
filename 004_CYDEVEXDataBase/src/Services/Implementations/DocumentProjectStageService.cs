/*
 * Manages document project stage records scoped to the Eid held in Global, reading them in three
 * shapes (entity, full view, base view) and mapping each to its own transfer object with
 * AutoMapper. Reads by id return only active rows with a matching Eid; single-item reads throw
 * NotFound when nothing matches. Single-record Insert and Update wrap their input in a one-element
 * list and go through the bulk methods, which hand off to the BaseRepository generic helpers.
 * Records are never deleted, only switched inactive through SetActiveById.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three generic arguments tie the base repository's entity, full-view and base-view
    /// queries to the stage table, which is why each read method below comes in three variants.
    /// </summary>
    public class DocumentProjectStageService(ILogger<DocumentProjectStageService> logger, CYDEVEXContext context, Global global, IMapper mapper) 
        : BaseRepository<DocDocumentProjectStage, ViewDocDocumentProjectStage, ViewDocDocumentProjectStageBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each dependency is checked at construction, so a missing one throws
        /// ArgumentNullException before any query can run.
        /// </summary>
        private readonly ILogger<DocumentProjectStageService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        #region GET

        public async Task<DocDocumentProjectStageObject> GetById(int id)
        {
            // A record that exists but is inactive or belongs to another Eid is reported as
            // NotFound, the same as an id that does not exist.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocDocumentProjectStageObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocDocumentProjectStageBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The inner join with the id list drops ids that are absent, inactive or under another Eid
        /// without error, and an id listed twice yields its row twice, so [5, 5] returns two copies
        /// of record 5.
        /// </summary>
        public Task<List<DocDocumentProjectStageObject>> GetSetByIds(List<int> ids)
        {
            var queryable = _context.Set<DocDocumentProjectStage>();
            var result = queryable.Join(ids, documentProjectStage => documentProjectStage.Id, idsObject => idsObject, (documentProjectStage, idsObject) => new
            {
                documentProjectStage,
                idsObject
            })
            .Where(h => h.documentProjectStage.Eid == _global.Eid && h.documentProjectStage.Active)
            .Select(h => h.documentProjectStage);
            // The query runs synchronously when the mapper enumerates it, and Task.FromResult only
            // wraps the finished list.
            return Task.FromResult(_mapper.Map<List<DocDocumentProjectStageObject>>(result));
        }

        public Task<List<ViewDocDocumentProjectStageObject>> GetFullSetByIds(List<int> ids)
        {
            var queryable = _context.Set<ViewDocDocumentProjectStage>();
            // Same join and filter as GetSetByIds, applied to the full view.
            var result = queryable.Join(ids, documentProjectStage => documentProjectStage.Id, idsObject => idsObject, (documentProjectStage, idsObject) => new
            {
                documentProjectStage,
                idsObject
            })
            .Where(h => h.documentProjectStage.Eid == _global.Eid && h.documentProjectStage.Active)
            .Select(h => h.documentProjectStage);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectStageObject>>(result));
        }

        public Task<List<ViewDocDocumentProjectStageBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var queryable = _context.Set<ViewDocDocumentProjectStageBase>();
            // Same join and filter as GetSetByIds, applied to the base view.
            var result = queryable.Join(ids, documentProjectStage => documentProjectStage.Id, idsObject => idsObject, (documentProjectStage, idsObject) => new
            {
                documentProjectStage,
                idsObject
            })
            .Where(h => h.documentProjectStage.Eid == _global.Eid && h.documentProjectStage.Active)
            .Select(h => h.documentProjectStage);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectStageBaseObject>>(result));
        }

        public async Task<List<DocDocumentProjectStageObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The keyword, procedure name and foreign value are passed straight to GetAllData,
            // which does all the selection; this method only maps the rows.
            var result = await GetAllData<DocDocumentProjectStage>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<DocDocumentProjectStageObject>>(result);
        }

        public async Task<List<ViewDocDocumentProjectStageObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewDocDocumentProjectStage>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentProjectStageObject>>(result);
        }

        public async Task<List<ViewDocDocumentProjectStageBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewDocDocumentProjectStageBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentProjectStageBaseObject>>(result);
        }

        #endregion

        #region INSERT

        public async Task<DocDocumentProjectStageObject> Insert(DocDocumentProjectStageObject input)
        {
            // An empty result from the bulk insert is turned into BadRequest rather than a null
            // return.
            var response = await BulkInsert([input]);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocDocumentProjectStageObject>> BulkInsert(List<DocDocumentProjectStageObject> input)
        {
            // The explicit type argument makes this call the base class generic BulkInsert instead
            // of recursing into this non-generic overload.
            var response = await BulkInsert<DocDocumentProjectStageObject>(input);
            return _mapper.Map<List<DocDocumentProjectStageObject>>(response);
        }

        #endregion

        #region UPDATE

        public async Task Update(DocDocumentProjectStageObject input)
        {
            // check for existing
            var oldData = await GetById(input.Id);

            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<DocDocumentProjectStageObject> input)
        {
            // As in BulkInsert, the type argument routes this to the base generic update rather
            // than back into this method.
            await BulkUpdate<DocDocumentProjectStageObject>(input);
        }

        #endregion

        #region SET ACTIVE

        public async Task SetActiveById(int id, bool active)
        {
            // Because the lookup sees inactive records too, an inactive record can be reached
            // through this method, so calling it with active set to true switches it back on.
            var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(data.Id, active); 
        }

        #endregion

        #region DELET

        //no delete had been create, always set active false

        #endregion
    }
}
