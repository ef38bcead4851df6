/*
 * Reads and writes questions for the current Eid on top of the generic BaseRepository, in three
 * shapes: the DocQuestion entity, the ViewDocQuestion view and the ViewDocQuestionBase view. Most
 * read methods come in plain, Full and Base forms. Single-record reads go through the base class's
 * filtered queries and turn an empty result into a NotFound ApiException. The set-by-ids reads
 * query the context directly and map the rows with AutoMapper. Insert and Update wrap one object
 * in a list and go through the bulk methods, with Update calling GetById first as a guard, and
 * activation changes find the row without the Active filter before calling the base Active method.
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
    public class QuestionService : BaseRepository<DocQuestion, ViewDocQuestion, ViewDocQuestionBase, CYDEVEXContext>
    {

        private readonly ILogger<QuestionService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is compared in every filter written in this class; the GetAll family passes no
        /// Eid of its own.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public QuestionService(
            ILogger<QuestionService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run, so a null there reaches the base class first.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region GetById
        /// <summary>
        /// Update also calls this purely as an existence check and discards the result.
        /// </summary>
        public async Task<DocQuestionObject> GetById(int id)
        {
            // Every GetBy read filters by the current tenant's Eid and by Active, so a
            // record of another tenant reads the same as a missing one and gives NotFound.
            var DocQuestion = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return DocQuestion.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #endregion
        #region GetFullById
        public async Task<ViewDocQuestionObject> GetFullById(int id)
        {
            var DocQuestion = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return DocQuestion.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocQuestionBaseObject> GetBaseById(int id)
        {
            var DocQuestion = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return DocQuestion.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetSetByIds
        /// <summary>
        /// The join pairs each entry of ids with its matching question, so ids [3, 3, 9] return
        /// question 3 twice if it is active in the current Eid, and nothing for 9 if it belongs to
        /// another Eid or does not exist. Missing ids are dropped silently rather than raising
        /// NotFound.
        /// </summary>
        public Task<List<DocQuestionObject>> GetSetByIds(List<int> ids)
        {
            IEnumerable<DocQuestion>? result = _context.Set<DocQuestion>()
                    .Join(ids,
                        question => question.Id,
                        idsObject => idsObject,
                        (question, idsObject) => new { question, idsObject }
                    )
                    .Where(h => h.question.Eid == _global.Eid && h.question.Active)
                    .Select(h => h.question);

            // Nothing is awaited here: the query runs synchronously when the mapper enumerates
            // result, and the returned task is already completed.
            return Task.FromResult(_mapper.Map<List<DocQuestionObject>>(result));
        }

        /// <summary>
        /// Same join, filter and duplicate behaviour as GetSetByIds, but read from the
        /// ViewDocQuestion set.
        /// </summary>
        public Task<List<ViewDocQuestionObject>> GetFullSetByIds(List<int> ids)
        {
            //get Set
            IEnumerable<ViewDocQuestion>? result = _context.Set<ViewDocQuestion>()
                    .Join(ids,
                        question => question.Id,
                        idsObject => idsObject,
                        (question, idsObject) => new { question, idsObject }
                    )
                    .Where(h => h.question.Eid == _global.Eid && h.question.Active)
                    .Select(h => h.question);

            return Task.FromResult(_mapper.Map<List<ViewDocQuestionObject>>(result));
        }

        /// <summary>
        /// Same join, filter and duplicate behaviour again, read from the ViewDocQuestionBase set
        /// and mapped to its base object type.
        /// </summary>
        public Task<List<ViewDocQuestionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IEnumerable<ViewDocQuestionBase>? result = _context.Set<ViewDocQuestionBase>()
                    .Join(ids,
                        question => question.Id,
                        idsObject => idsObject,
                        (question, idsObject) => new { question, idsObject }
                    )
                    .Where(h => h.question.Eid == _global.Eid && h.question.Active)
                    .Select(h => h.question);

            return Task.FromResult(_mapper.Map<List<ViewDocQuestionBaseObject>>(result));
        }
        #endregion

        #region GetByCode
        /// <summary>
        /// If several active rows of the current Eid share a code, FirstOrDefault keeps one of them
        /// and the others are ignored; no ordering is applied to choose which.
        /// </summary>
        public async Task<DocQuestionObject> GetByCode(string code)
        {
            var DocQuestion = await GetFilteredAsync(x => x.QuestionCode == code && x.Eid == _global.Eid && x.Active);
            return DocQuestion.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #endregion
        #region GetFullByCode
        public async Task<ViewDocQuestionObject> GetFullByCode(string code)
        {
            var DocQuestion = await GetViewFilteredAsync(x => x.QuestionCode == code && x.Eid == _global.Eid && x.Active);
            return DocQuestion.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocQuestionBaseObject> GetBaseByCode(string code)
        {
            var DocQuestion = await GetViewBaseFilteredAsync(x => x.QuestionCode == code && x.Eid == _global.Eid && x.Active);
            return DocQuestion.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetAll

        /// <summary>
        /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which
        /// differs from this method's own parameter order.
        /// </summary>
        public async Task<List<DocQuestionObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<DocQuestionObject>>(await base.GetAllData<DocQuestion>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocQuestionObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocQuestionObject>>(await base.GetAllData<ViewDocQuestion>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocQuestionBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocQuestionBaseObject>>(await base.GetAllData<ViewDocQuestionBase>(spName, foreignValue, cmmKeyword));
        }
        #endregion

        #region Insert

        public async Task<DocQuestionObject> Insert(DocQuestionObject input)
        {
            // A single insert goes through the bulk path, and an empty result is reported as BadRequest
            // rather than returning null.
            var inserted = await BulkInsert(new List<DocQuestionObject> { input });
            return inserted.FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The base result is mapped back to DocQuestionObject, so an empty list from the base
        /// class is what makes Insert throw BadRequest.
        /// </summary>
        public async Task<List<DocQuestionObject>> BulkInsert(List<DocQuestionObject> input)
        {
            var result = await base.BulkInsert(input);

            return _mapper.Map<List<DocQuestionObject>>(result);
        }
        #endregion

        #region Update

        public async Task Update(DocQuestionObject input)
        {
            // This looks the question up first so that a missing, inactive or other-tenant id
            // throws NotFound before any update is attempted.
            await GetById(input.Id);

            await BulkUpdate(new List<DocQuestionObject> { input });

            return;
        }

        /// <summary>
        /// Unlike Update, this passes the list straight to the base class with no lookup, so items
        /// are not checked against Eid or Active here.
        /// </summary>
        public async Task BulkUpdate(List<DocQuestionObject> input)
        {
            await base.BulkUpdate(input);
            return;
        }
        #endregion

        #region SetActiveById

        /// <summary>
        /// Because the lookup ignores Active, it can switch a question on or off regardless of its
        /// current state.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup matches active and inactive rows of the current tenant, so a question that
            // is already inactive is found here and can be reactivated through this method.
            DocQuestionObject item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // item.Id equals id here; the lookup only serves to raise NotFound for an id outside
            // the current Eid.
            await Active(item.Id, active);

            return;
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The same rule applies by code: a question of the current tenant is found whether
            // active or not, so an inactive one can be reactivated by code.
            DocQuestionObject item = (await GetFilteredAsync(x => x.QuestionCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The code is resolved to the row's Id first because Active takes an id, not a code.
            await Active(item.Id, active);

            return;
        }
        #endregion
    }
}
