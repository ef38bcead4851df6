/*
 * Looks up, lists, inserts, updates and toggles loan records through the generic repository base,
 * with every lookup scoped to the tenant in _global.Eid. Reads come in three shapes: the EquLoan
 * table, the fuller ViewEquLoan and the lighter ViewEquLoanBase. Single-record lookups by id or
 * code also require Active and throw NotFound when nothing matches. Update and the active toggles
 * first run one of these lookups, so a loan outside the current Eid is rejected before anything is
 * written.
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
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments bind the base repository to one entity and two view types. That is why
    /// the Filtered, ViewFiltered and ViewBaseFiltered helpers each return a different object
    /// shape.
    /// </summary>
    public class LoanService : BaseRepository<EquLoan, ViewEquLoan, ViewEquLoanBase, CYDEVEXContext>
    {
        private readonly ILogger<LoanService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Holds the current Eid. Every query below compares against it, so the same service
        /// instance only sees loans of that one Eid.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public LoanService(
            ILogger<LoanService> logger,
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

        #region Get

        /// <summary>
        /// Returns the first active match for the id within the current Eid. A missing, inactive or
        /// foreign-Eid loan all give the same NotFound, so a caller cannot tell these cases apart.
        /// </summary>
        public async Task<EquLoanObject> GetById(int id)
        {
            var entity = (await GetFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active)).FirstOrDefault();

            if (entity == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return entity;
        }

        /// <summary>
        /// Same filter as GetById, but reads the full view instead of the table.
        /// </summary>
        public async Task<ViewEquLoanObject> GetFullById(int id)
        {
            var entity = (await GetViewFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active)).FirstOrDefault();

            if (entity == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return entity;
        }

        /// <summary>
        /// Same filter again, read from the base view.
        /// </summary>
        public async Task<ViewEquLoanBaseObject> GetBaseById(int id)
        {
            var entity = (await GetViewBaseFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active)).FirstOrDefault();

            if (entity == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return entity;
        }
        /// <summary>
        /// Unlike the single lookups, ids that are missing, inactive or in another Eid are dropped
        /// without an error. So ids [4, 9] where only 4 qualifies yields one element. Because the
        /// match is a join, a repeated id such as [4, 4] returns loan 4 twice, and an empty list
        /// returns an empty result.
        /// </summary>
        public Task<List<EquLoanObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<EquLoan>()
                .Join(
                    ids,
                    loan => loan.Id,
                    idsObject => idsObject,
                    (loan, idsObject) => new { loan, idsObject })
                .Where(x => x.loan.Eid == _global.Eid && x.loan.Active)
                .Select(x => x.loan);

            // The query is enumerated here while mapping. The method does its work synchronously
            // and wraps the finished list in a completed task.
            var documents = _mapper.Map<List<EquLoanObject>>(query);
            return Task.FromResult(documents);
        }

        public Task<List<ViewEquLoanObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewEquLoan>()
                .Join(
                    ids,
                    loan => loan.Id,
                    idsObject => idsObject,
                    (loan, idsObject) => new { loan, idsObject })
                .Where(x => x.loan.Eid == _global.Eid && x.loan.Active)
                .Select(x => x.loan);

            var documents = _mapper.Map<List<ViewEquLoanObject>>(query);
            return Task.FromResult(documents);
        }

        public Task<List<ViewEquLoanBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewEquLoanBase>()
                .Join(
                    ids,
                    loan => loan.Id,
                    idsObject => idsObject,
                    (loan, idsObject) => new { loan, idsObject })
                .Where(x => x.loan.Eid == _global.Eid && x.loan.Active)
                .Select(x => x.loan);

            var documents = _mapper.Map<List<ViewEquLoanBaseObject>>(query);
            return Task.FromResult(documents);
        }

        /// <summary>
        /// Takes the first active loan with this code in the current Eid. If several share the
        /// code, which one is returned depends on the order the base method supplies.
        /// </summary>
        public async Task<EquLoanObject> GetByCode(string code)
        {
            var entity = (await GetFilteredAsync(x =>
                x.LoanCode == code &&
                x.Eid == _global.Eid &&
                x.Active)).FirstOrDefault();

            if (entity == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return entity;
        }

        public async Task<ViewEquLoanObject> GetFullByCode(string code)
        {
            var entity = (await GetViewFilteredAsync(x =>
                x.LoanCode == code &&
                x.Eid == _global.Eid &&
                x.Active)).FirstOrDefault();

            if (entity == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return entity;
        }

        public async Task<ViewEquLoanBaseObject> GetBaseByCode(string code)
        {
            var entity = (await GetViewBaseFilteredAsync(x =>
                x.LoanCode == code &&
                x.Eid == _global.Eid &&
                x.Active)).FirstOrDefault();

            if (entity == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return entity;
        }

        /// <summary>
        /// The three arguments go straight to GetAllData, which takes them in the order spName,
        /// foreignValue, cmmKeyword. Only the entity type changes between GetAll, GetAllFull and
        /// GetAllBase.
        /// </summary>
        public async Task<List<EquLoanObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<EquLoanObject>>(await GetAllData<EquLoan>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewEquLoanObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquLoanObject>>(await GetAllData<ViewEquLoan>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewEquLoanBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewEquLoanBaseObject>>(await GetAllData<ViewEquLoanBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region POST

        /// <summary>
        /// Routes one record through the bulk path. An empty result becomes BadRequest rather than
        /// a null return.
        /// </summary>
        public async Task<EquLoanObject> Insert(EquLoanObject input) =>
            (await BulkInsert(new List<EquLoanObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        /// <summary>
        /// The result of the base insert is mapped again to EquLoanObject before it is returned.
        /// </summary>
        public async Task<List<EquLoanObject>> BulkInsert(List<EquLoanObject> input)
        {
            var documents = _mapper.Map<List<EquLoanObject>>(await BulkInsert<EquLoanObject>(input));
            return documents;
        }
        #endregion

        #region Update

        public async Task Update(EquLoanObject input)
        {
            // Serves only as a guard. It throws NotFound for an id that is absent, inactive or in
            // another Eid, and the loaded loan itself is discarded.
            await GetById(input.Id);
            await BulkUpdate(new List<EquLoanObject> { input });
        }

        /// <summary>
        /// Runs no lookup or Eid check of its own. Only Update adds the per-record existence check.
        /// </summary>
        public async Task BulkUpdate(List<EquLoanObject> input)
        {
            await BulkUpdate<EquLoanObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Lookup first so the toggle is rejected with not-found when the loan is absent or
            // outside the current Eid. Because the lookup does not need Active to be true, an
            // inactive loan can be switched back on through this path.
            var loan = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(loan.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Mirrors SetActiveById but resolves the loan by code, then toggles by the id found.
            // If several loans in the Eid share the code, only the first returned is changed.
            var loan = (await GetFilteredAsync(x => x.LoanCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(loan.Id, active);
        }
        #endregion
    }
}
