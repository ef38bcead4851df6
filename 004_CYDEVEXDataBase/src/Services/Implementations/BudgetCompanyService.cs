/*
 * Provides reads, inserts, updates and activation toggles for budget company records in three
 * shapes: the table entity, a full view and a base view. Single-record reads go through the base
 * repository's filtered queries and throw a NotFound ApiException when nothing matches. Set reads
 * instead join the table or view against a list of ids directly on the context. Every lookup is
 * scoped to the Eid held by the injected Global, and reads also require Active. Results become
 * transverse objects through AutoMapper, and writes delegate to the base bulk insert and update
 * methods.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments bind the table entity and its two views to the shared repository logic
    /// that the filtered, GetAllData, bulk and Active calls below rely on.
    /// </summary>
    public class BudgetCompanyService
        : BaseRepository<GenBudgetCompany, ViewGenBudgetCompany, ViewGenBudgetCompanyBase, CYDEVEXContext>
    {
        private readonly ILogger<BudgetCompanyService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid scopes every query in this class.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public BudgetCompanyService(
            ILogger<BudgetCompanyService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // The base constructor runs before these checks, so a null context or global reaches
            // the base before any exception is thrown here.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<GenBudgetCompanyObject> GetById(int id)
        {
            // The filter combines id, current Eid and Active, so a record that exists but is
            // inactive or belongs to another Eid is reported as NotFound, the same as a missing
            // one.
            IEnumerable<GenBudgetCompany> query =
                await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            // FirstOrDefault yields null on an empty result, and the null-coalescing throw turns
            // that into NotFound.
            return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenBudgetCompanyObject> GetFullById(int id)
        {
            IEnumerable<ViewGenBudgetCompany> query =
                await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenBudgetCompanyBaseObject> GetBaseById(int id)
        {
            IEnumerable<ViewGenBudgetCompanyBase> query =
                await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Joins the table against the id list and keeps only active rows of the current Eid. Ids
        /// with no match are dropped silently rather than raising NotFound, and an empty list gives
        /// an empty result. An id repeated in the list yields its row twice, so ids [5, 5] return
        /// two copies of record 5.
        /// </summary>
        public Task<List<GenBudgetCompanyObject>> GetSetByIds(List<int> ids)
        {
            //get more object entity 
            var query = _context
                .Set<GenBudgetCompany>()
                .Join(ids, budgetCompany => budgetCompany.Id, idsObject => idsObject, (budgetCompany, idsObject) =>
                    new
                    {
                        budgetCompany,
                        idsObject
                    })
                .Where(h => h.budgetCompany.Eid == _global.Eid && h.budgetCompany.Active)
                .Select(h => h.budgetCompany);

            //create an object transverst <strongly type> that mapp his secondary generic entity for display data information
            return Task.FromResult(_mapper.Map<List<GenBudgetCompanyObject>>(query));
        }

        public Task<List<ViewGenBudgetCompanyObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context
                .Set<ViewGenBudgetCompany>()
                .Join(ids, budgetCompany => budgetCompany.Id, idsObject => idsObject, (budgetCompany, idsObject) =>
                    new
                    {
                        budgetCompany,
                        idsObject
                    })
                .Where(h => h.budgetCompany.Eid == _global.Eid && h.budgetCompany.Active)
                .Select(h => h.budgetCompany);

            // Map enumerates the query synchronously, and Task.FromResult only wraps the finished
            // list, so no database work here runs asynchronously.
            return Task.FromResult(_mapper.Map<List<ViewGenBudgetCompanyObject>>(query));
        }

        public Task<List<ViewGenBudgetCompanyBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context
                .Set<ViewGenBudgetCompanyBase>()
                .Join(ids, budgetCompany => budgetCompany.Id, idsObject => idsObject, (budgetCompany, idsObject) =>
                    new
                    {
                        budgetCompany,
                        idsObject
                    })
                .Where(h => h.budgetCompany.Eid == _global.Eid && h.budgetCompany.Active)
                .Select(h => h.budgetCompany);

            return Task.FromResult(_mapper.Map<List<ViewGenBudgetCompanyBaseObject>>(query));
        }

        /// <summary>
        /// Uses the same Eid and Active filter as the id lookups. If several active rows share a
        /// code, only the first one returned is used.
        /// </summary>
        public async Task<GenBudgetCompanyObject> GetByCode(string code)
        {
            IEnumerable<GenBudgetCompany> query =
                await GetFilteredAsync(x => x.BudgetCompanyCode == code && x.Eid == _global.Eid && x.Active);

            return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenBudgetCompanyObject> GetFullByCode(string code)
        {
            IEnumerable<ViewGenBudgetCompany> query =
                await GetViewFilteredAsync(x => x.BudgetCompanyCode == code && x.Eid == _global.Eid && x.Active);

            return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenBudgetCompanyBaseObject> GetBaseByCode(string code)
        {
            IEnumerable<ViewGenBudgetCompanyBase> query =
                await GetViewBaseFilteredAsync(x => x.BudgetCompanyCode == code && x.Eid == _global.Eid && x.Active);

            return query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<GenBudgetCompanyObject>> GetAll(string cmmKeyword, string spName = null,
            int? foreignValue = null)
        {
            // The keyword comes first in this method's parameters but is passed last to
            // GetAllData. The optional spName and foreignValue default to null.
            var budgetCompanies = await GetAllData<GenBudgetCompany>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<GenBudgetCompanyObject>>(budgetCompanies);
        }

        public async Task<List<ViewGenBudgetCompanyObject>> GetAllFull(
            string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            var budgetCompanies = await GetAllData<ViewGenBudgetCompany>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenBudgetCompanyObject>>(budgetCompanies);
        }

        public async Task<List<ViewGenBudgetCompanyBaseObject>> GetAllBase(string cmmKeyword, string spName = null,
            int? foreignValue = null)
        {
            var budgetCompanies = await GetAllData<ViewGenBudgetCompanyBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenBudgetCompanyBaseObject>>(budgetCompanies);
        }

        public async Task<GenBudgetCompanyObject> Insert(GenBudgetCompanyObject input)
        {
            // A single insert reuses the bulk path with a one-element list. An empty response is
            // turned into BadRequest.
            List<GenBudgetCompanyObject> response =
                await BulkInsert(new List<GenBudgetCompanyObject>(1) { input });

            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<GenBudgetCompanyObject>> BulkInsert(List<GenBudgetCompanyObject> input)
        {
            List<GenBudgetCompanyObject> response =
                _mapper.Map<List<GenBudgetCompanyObject>>(await BulkInsert<GenBudgetCompanyObject>(input));

            return response;
        }

        public async Task Update(GenBudgetCompanyObject input)
        {
            // Checks existence first and throws NotFound unless the record is active and in the
            // current Eid. The BulkUpdate call below applies no such filter of its own here.
            await GetById(input.Id);
            await BulkUpdate(new List<GenBudgetCompanyObject>(1) { input });
        }

        public async Task BulkUpdate(List<GenBudgetCompanyObject> input)
        {
            // Unlike Update, this makes no existence, Active or Eid check before delegating.
            await BulkUpdate<GenBudgetCompanyObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The filter leaves out Active so that an inactive record can still be found and
            // reactivated. It still throws NotFound for a missing id or one in another Eid.
            GenBudgetCompanyObject input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(input.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            GenBudgetCompanyObject input = (await GetFilteredAsync(x => x.BudgetCompanyCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the resolved Id, so activation by code affects only the first matching
            // record.
            await Active(input.Id, active);
        }
    }
}
