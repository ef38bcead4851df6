/*
 * Reads and writes preference records, always filtered to the current tenant's Eid taken from
 * Global. Each read comes in three shapes: the entity, a full view and a base view. Each shape can
 * be fetched by id, by code, as a set of ids, or as a whole listing. Single-record reads throw
 * ApiException with NotFound when no active tenant row matches, and Update relies on that check
 * before it writes. SetActive lookups skip the Active filter so that inactive rows can be switched
 * back on, and GetByFunctionality also narrows to the current user.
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

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Repository for SegPreference whose generic arguments pair the table entity with its two views,
/// so one class serves all three read shapes over a single context.
/// </summary>
public class PreferenceService : BaseRepository<SegPreference, ViewSegPreference, ViewSegPreferenceBase, CYDEVEXContext>
    {
        private readonly ILogger<PreferenceService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Source of the tenant Eid and the current IdUser that every filter in this class compares
        /// against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Each dependency is rejected with ArgumentNullException when null, and the context and
        /// global are also handed to the base repository.
        /// </summary>
        public PreferenceService(ILogger<PreferenceService> logger, CYDEVEXContext context, Global global, IMapper mapper) :
            base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region READ

        public async Task<SegPreferenceObject> GetById(int id)
        {
            // Every GetBy read filters by id, the current tenant's Eid and Active. A
            // record that exists but is inactive or belongs to another tenant is therefore
            // indistinguishable from a missing one, and both give 404.
            var preference = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return preference;
        }

        /// <summary>
        /// Applies the same id, tenant and Active rule as GetById, but reads the full view and so
        /// returns its wider object.
        /// </summary>
        public async Task<ViewSegPreferenceObject> GetFullById(int id)
        {
            var preference = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return preference;
        }

        /// <summary>
        /// Applies the same id, tenant and Active rule against the base view.
        /// </summary>
        public async Task<ViewSegPreferenceBaseObject> GetBaseById(int id)
        {
            var preference = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return preference;
        }

        /// <summary>
        /// Joins the table with the given ids and keeps active rows of the current tenant. Missing
        /// or filtered-out ids are dropped without an error, an empty list gives an empty result,
        /// and a repeated id repeats its row: ids [3, 3, 7] with 7 inactive give two copies of
        /// record 3.
        /// </summary>
        public Task<List<SegPreferenceObject>> GetSetByIds(List<int> ids)
        {
            IQueryable<SegPreference> query = _context.Set<SegPreference>();

            query = query.Join(ids,
                       preference => preference.Id,
                       idsObject => idsObject,
                       (preference, idsObject) => new { preference, idsObject })
                        .Where(h => h.preference.Eid == _global.Eid && h.preference.Active)
                        .Select(h => h.preference);

            // Mapping the query to a list runs it here, so the returned task is already complete.
            return Task.FromResult(_mapper.Map<List<SegPreferenceObject>>(query));
        }

        /// <summary>
        /// Follows the GetSetByIds rules over the full view.
        /// </summary>
        public Task<List<ViewSegPreferenceObject>> GetFullSetByIds(List<int> ids)
        {
            IQueryable<ViewSegPreference> query = _context.Set<ViewSegPreference>();

            query = query.Join(ids,
                       preference => preference.Id,
                       idsObject => idsObject,
                       (preference, idsObject) => new { preference, idsObject })
                        .Where(h => h.preference.Eid == _global.Eid && h.preference.Active)
                        .Select(h => h.preference);

            return Task.FromResult(_mapper.Map<List<ViewSegPreferenceObject>>(query));
        }

        /// <summary>
        /// Follows the GetSetByIds rules over the base view.
        /// </summary>
        public Task<List<ViewSegPreferenceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IQueryable<ViewSegPreferenceBase> query = _context.Set<ViewSegPreferenceBase>();

            query = query.Join(ids,
                       preference => preference.Id,
                       idsObject => idsObject,
                       (preference, idsObject) => new { preference, idsObject })
                        .Where(h => h.preference.Eid == _global.Eid && h.preference.Active)
                        .Select(h => h.preference);

            return Task.FromResult(_mapper.Map<List<ViewSegPreferenceBaseObject>>(query));
        }

        /// <summary>
        /// Uses the id lookup's tenant and Active rule, matched on PreferenceCode. If several
        /// active rows share a code, FirstOrDefault returns one of them, and no ordering here
        /// decides which.
        /// </summary>
        public async Task<SegPreferenceObject> GetByCode(string code)
        {
            var preference = (await GetFilteredAsync(x => x.PreferenceCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return preference;
        }

        public async Task<ViewSegPreferenceObject> GetFullByCode(string code)
        {
            var preference = (await GetViewFilteredAsync(x => x.PreferenceCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return preference;
        }

        public async Task<ViewSegPreferenceBaseObject> GetBaseByCode(string code)
        {
            var preference = (await GetViewBaseFilteredAsync(x => x.PreferenceCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return preference;
        }

        /// <summary>
        /// Passes every argument on to GetAllData, whose parameter order is spName, foreignValue,
        /// cmmKeyword, unlike the order of this method's parameters.
        /// </summary>
        public async Task<List<SegPreferenceObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<SegPreferenceObject>>(await GetAllData<SegPreference>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewSegPreferenceObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegPreferenceObject>>(await GetAllData<ViewSegPreference>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewSegPreferenceBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegPreferenceBaseObject>>(await GetAllData<ViewSegPreferenceBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion READ

        #region WRITE

        /// <summary>
        /// Wraps the single input in a one-item list for the bulk path. An empty result from the
        /// bulk insert becomes a BadRequest ApiException instead of a null return.
        /// </summary>
        public async Task<SegPreferenceObject> Insert(SegPreferenceObject input)
        {
            var toReturn = (await BulkInsert(new List<SegPreferenceObject>() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return toReturn;
        }

        public async Task<List<SegPreferenceObject>> BulkInsert(List<SegPreferenceObject> input)
        {
            return _mapper.Map<List<SegPreferenceObject>>(await BulkInsert<SegPreferenceObject>(input));
        }

        /// <summary>
        /// The discarded GetById call acts as a guard: a missing row, an inactive row or another
        /// tenant's row throws NotFound before any write happens.
        /// </summary>
        public async Task Update(SegPreferenceObject input)
        {
            _ = await GetById(input.Id);
            await BulkUpdate(new List<SegPreferenceObject>() { input });
        }

        /// <summary>
        /// Calls the generic bulk update directly, without the per-record existence check that
        /// Update performs.
        /// </summary>
        public async Task BulkUpdate(List<SegPreferenceObject> input)
        {
            await BulkUpdate<SegPreferenceObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Resolving first means only a record of the current tenant, active or not, can be
            // toggled, so a record that is already inactive can be reactivated here.
            var segPreference = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the id of the resolved row, so the flag changes only on a row already
            // confirmed to belong to the tenant.
            await Active(segPreference.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById. The code is resolved to an id among active and inactive
            // rows of the current tenant before the flag changes.
            var segPreference = (await GetFilteredAsync(x => x.PreferenceCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(segPreference.Id, active);
        }

        public async Task<SegPreferenceObject> GetByFunctionality(int idFunctionality, string code)
        {
            // Narrows to active rows of the current user, tenant and functionality. The code is
            // checked afterwards so that a blank code can pick any of these rows.
            var query = await GetFilteredAsync(x => x.IdUser == _global.IdUser
                                                && x.IdFunctionality == idFunctionality 
                                                && x.Eid == _global.Eid && x.Active);
            
            // A null, empty or whitespace code takes the first row. Otherwise the first row whose
            // code equals the argument, ignoring case under the current culture, is taken, and a
            // row with a null code also matches through ?? true. With rows coded null and "Grid"
            // and argument "grid", whichever comes first is returned.
            var preference = string.IsNullOrWhiteSpace(code) ? query.FirstOrDefault()
                                                         : query.FirstOrDefault(x => x.PreferenceCode?.Equals(code, StringComparison.CurrentCultureIgnoreCase) ?? true);

            // Raised when no row passed the filters or none matched the code.
            if (preference == null)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return preference;
        }

        #endregion WRITE
    }
