/*
 * Reads, inserts, updates and switches text default rows through the generic base repository,
 * which works with the entity table and two view shapes. Single lookups build a predicate on id or
 * code plus tenant and active flag, hand it to a base filter method, and turn an empty result into
 * a NotFound ApiException. Set lookups join the requested ids straight against the table or view
 * and map the rows with AutoMapper. Writes go through the bulk methods, and the single-row forms
 * wrap one item in a list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Data.SqlTypes;
using System.Runtime.ConstrainedExecution;
using System.Threading.Tasks;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Text data service scoped to the current tenant; every single or set lookup filters on the
    /// tenant id and, except in SetActiveById/SetActiveByCode, the active flag.
    /// </summary>
    public class TextDefaultService : BaseRepository<GuiTextDefault, ViewGuiTextDefault, ViewGuiTextDefaultBase, CYDEVEXContext>
    {

        private readonly ILogger<TextDefaultService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is read inside each query predicate, so a lookup is limited to whichever tenant
        /// id it holds when the query runs.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Maps entities and views to the returned object types for the set, list and insert
        /// methods; the single lookups already receive typed objects from the base.
        /// </summary>
        private readonly IMapper _mapper;

        #region Constructor

        /// <summary>
        /// Fails fast with ArgumentNullException when a dependency is missing, so the methods below
        /// can use the fields without null checks.
        /// </summary>
        public TextDefaultService(		
			ILogger<TextDefaultService> logger,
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

        #endregion
        
        #region GETs

        /// <summary>
        /// Returns the first match; a missing id, another tenant's row and an inactive row all give
        /// NotFound rather than null.
        /// </summary>
        public async Task<GuiTextDefaultObject> GetById(int id)
        {
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same rule as GetById, read from the full view shape.
        /// </summary>
        public async Task<ViewGuiTextDefaultObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTextDefaultBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        
        public Task<List<GuiTextDefaultObject>> GetSetByIds(List<int> ids)
        {
            // The ids list is joined against the table, so an empty list returns an empty list and
            // an id given twice yields its row twice; unknown, foreign-tenant and inactive ids are
            // dropped without an error. Task.FromResult means the query runs synchronously before
            // the task is returned.
            return Task.FromResult(_mapper.Map<List<GuiTextDefaultObject>>(_context.Set<GuiTextDefault>()
                .Join(ids, textDefault => textDefault.Id, idsObject => idsObject, (textDefault, idsObject) => new { textDefault, idsObject })
                .Where(h => h.textDefault.Eid == _global.Eid && h.textDefault.Active)
                    .Select(h => h.textDefault)));
        }
        
        public Task<List<ViewGuiTextDefaultObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, against the full view.
            return Task.FromResult(
                _mapper.Map<List<ViewGuiTextDefaultObject>>(_context.Set<ViewGuiTextDefault>()
                    .Join(ids, textDefault => textDefault.Id, idsObject => idsObject, (textDefault, idsObject) => new { textDefault, idsObject })
                    .Where(h => h.textDefault.Eid == _global.Eid && h.textDefault.Active)
                        .Select(h => h.textDefault)));
        }

        public Task<List<ViewGuiTextDefaultBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return Task.FromResult(_mapper.Map<List<ViewGuiTextDefaultBaseObject>>(_context.Set<ViewGuiTextDefaultBase>()
                .Join(ids, textDefault => textDefault.Id, idsObject => idsObject, (textDefault, idsObject) => new { textDefault, idsObject })
                .Where(h => h.textDefault.Eid == _global.Eid && h.textDefault.Active)
                    .Select(h => h.textDefault)));
        }

        /// <summary>
        /// Code is matched by plain equality; if several active rows of the tenant share a code,
        /// only the first one returned is used.
        /// </summary>
        public async Task<GuiTextDefaultObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(x => x.TextDefaultCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTextDefaultObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.TextDefaultCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTextDefaultBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.TextDefaultCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<GuiTextDefaultObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // Passes name, foreign value and keyword to GetAllData in that order, which differs
            // from this method's parameter order; the type argument picks the table or view shape.
            return _mapper.Map<List<GuiTextDefaultObject>>(await GetAllData<GuiTextDefault>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGuiTextDefaultObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGuiTextDefaultObject>>(await GetAllData<ViewGuiTextDefault>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGuiTextDefaultBaseObject>> GetAllBase(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGuiTextDefaultBaseObject>>(await GetAllData<ViewGuiTextDefaultBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region INSERTs

        /// <summary>
        /// Routes through this class's BulkInsert, so the result comes back mapped; an empty result
        /// from the base becomes BadRequest.
        /// </summary>
        public async Task<GuiTextDefaultObject> Insert(GuiTextDefaultObject input)
        {
            return (await BulkInsert(new List<GuiTextDefaultObject>()
            {
                    input
            })).FirstOrDefault()

                ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<GuiTextDefaultObject>> BulkInsert(List<GuiTextDefaultObject> input)
        {
            // The base prefix sends the call to the inherited insert rather than back into this
            // method, and its result is mapped back to the object type.
            return _mapper.Map<List<GuiTextDefaultObject>>(await base.BulkInsert(input));
        }

        #endregion

        #region UPDATEs
        public async Task Update(GuiTextDefaultObject input)
        {
            //Validate exists 
            await GetById(input.Id);
            // Reached only after GetById succeeds, so updating a missing, foreign-tenant or
            // inactive row fails with NotFound before anything is written.
            await BulkUpdate(new List<GuiTextDefaultObject>() { input });
        }

        public async Task BulkUpdate(List<GuiTextDefaultObject> input)
        {
            // Unlike Update, no lookup happens first; only what the base update enforces applies
            // to these rows.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The predicate has no Active condition, so any row of the tenant is found; a missing
            // id or a row of another tenant gives NotFound.
            var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Uses the id of the row fetched above, so the switch applies only to a row of the
            // current tenant; an inactive row can be switched back on through this method.
            await Active(data.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            var data = (await GetFilteredAsync(x => x.TextDefaultCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Resolves the code to an id first; the same tenant-only lookup means a switched-off
            // text can be found by code to reactivate it.
            await Active(data.Id, active);
        }
        #endregion
    }
}
