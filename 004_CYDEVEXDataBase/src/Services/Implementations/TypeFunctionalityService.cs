/*
 * Provides read and write operations for type functionality records on top of the generic
 * BaseRepository, in three shapes: the table entity, a full view and a base view. Each single
 * lookup, by id or by code, filters on the current tenant's Eid and the Active flag through a base
 * filter helper. It turns an empty result into a NotFound ApiException. The set lookups query the
 * context directly and map the matches with AutoMapper. Writes go through the base bulk helpers,
 * and the single-item Insert and Update wrap a one-element list.
 */
using AutoMapper;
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
    /// <summary>
    /// The three shapes match the type arguments here: GetFilteredAsync yields the entity objects,
    /// GetViewFilteredAsync the full view objects and GetViewBaseFilteredAsync the base view
    /// objects, as the return types of the lookups below show.
    /// </summary>
    public class TypeFunctionalityService : BaseRepository<GuiTypeFunctionality, ViewGuiTypeFunctionality, ViewGuiTypeFunctionalityBase, CYDEVEXContext>
    {
        private readonly ILogger<TypeFunctionalityService> _logger;
        /// <summary>
        /// The context is used directly only by the three set lookups; every other read goes
        /// through a base helper.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the tenant key that every query in this class filters on.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Maps the queried rows to their Object types for the set lookups, the GetAll variants and
        /// the BulkInsert result.
        /// </summary>
        private readonly IMapper _mapper;

        public TypeFunctionalityService(ILogger<TypeFunctionalityService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<GuiTypeFunctionalityObject> GetById(int id)
        {
            // Every Get lookup scopes by the current tenant's Eid and by Active, so a record of
            // another tenant reads as not found rather than as forbidden.
            var typeFonctionalities = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return typeFonctionalities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTypeFunctionalityObject> GetFullById(int id)
        {
            // This uses the same filter as GetById but reads from the full view.
            var typeFonctionalities = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return typeFonctionalities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTypeFunctionalityBaseObject> GetBaseById(int id)
        {
            var typeFonctionalities = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return typeFonctionalities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Unlike the single lookups, an id with no active match in the tenant is dropped instead
        /// of raising NotFound, so the result can be shorter than ids. An empty ids list gives an
        /// empty list.
        /// </summary>
        public Task<List<GuiTypeFunctionalityObject>> GetSetByIds(List<int> ids)
        {
            var typeFonctionalities = from typeFunctionality in _context.Set<GuiTypeFunctionality>()
                                join idsObject in ids
                                on typeFunctionality.Id equals idsObject
                                where typeFunctionality.Eid == _global.Eid && typeFunctionality.Active
                                select typeFunctionality;

            // The query runs synchronously when AutoMapper enumerates it, and Task.FromResult only
            // wraps the finished list.
            return Task.FromResult(_mapper.Map<List<GuiTypeFunctionalityObject>>(typeFonctionalities));
        }

        /// <summary>
        /// This uses the same join and tenant filter as GetSetByIds, against the full view.
        /// </summary>
        public Task<List<ViewGuiTypeFunctionalityObject>> GetFullSetByIds(List<int> ids)
        {
            var typeFonctionalities = from typeFunctionality in _context.Set<ViewGuiTypeFunctionality>()
                                join idsObject in ids
                                on typeFunctionality.Id equals idsObject
                                where typeFunctionality.Eid == _global.Eid && typeFunctionality.Active
                                select typeFunctionality;

            return Task.FromResult(_mapper.Map<List<ViewGuiTypeFunctionalityObject>>(typeFonctionalities));
        }

        /// <summary>
        /// This uses the same join and tenant filter as GetSetByIds, against the base view.
        /// </summary>
        public Task<List<ViewGuiTypeFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var typeFonctionalities = from typeFunctionality in _context.Set<ViewGuiTypeFunctionalityBase>()
                                join idsObject in ids
                                on typeFunctionality.Id equals idsObject
                                where typeFunctionality.Eid == _global.Eid && typeFunctionality.Active
                                select typeFunctionality;

            return Task.FromResult(_mapper.Map<List<ViewGuiTypeFunctionalityBaseObject>>(typeFonctionalities));
        }

        /// <summary>
        /// The match is on TypeFunctionalityCode. If several active records of the tenant share a
        /// code, only the first one returned is kept.
        /// </summary>
        public async Task<GuiTypeFunctionalityObject> GetByCode(string code)
        {
            var typeFonctionalities = await GetFilteredAsync(x => x.TypeFunctionalityCode == code && x.Eid == _global.Eid && x.Active);

            return typeFonctionalities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTypeFunctionalityObject> GetFullByCode(string code)
        {
            var typeFonctionalities = await GetViewFilteredAsync(x => x.TypeFunctionalityCode == code && x.Eid == _global.Eid && x.Active);

            return typeFonctionalities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGuiTypeFunctionalityBaseObject> GetBaseByCode(string code)
        {
            var typeFonctionalities = await GetViewBaseFilteredAsync(x => x.TypeFunctionalityCode == code && x.Eid == _global.Eid && x.Active);

            return typeFonctionalities.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The arguments reach GetAllData in a different order (spName, foreignValue, cmmKeyword)
        /// than they are declared here.
        /// </summary>
        public async Task<List<GuiTypeFunctionalityObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<GuiTypeFunctionalityObject>>(await GetAllData<GuiTypeFunctionality>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGuiTypeFunctionalityObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGuiTypeFunctionalityObject>>(await GetAllData<ViewGuiTypeFunctionality>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGuiTypeFunctionalityBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGuiTypeFunctionalityBaseObject>>(await GetAllData<ViewGuiTypeFunctionalityBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<GuiTypeFunctionalityObject> Insert(GuiTypeFunctionalityObject input)
        {
            var insertedObject = await BulkInsert(new List<GuiTypeFunctionalityObject>() { input });

            // An empty result from the bulk insert is reported as BadRequest, not NotFound.
            return insertedObject.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<GuiTypeFunctionalityObject>> BulkInsert(List<GuiTypeFunctionalityObject> input)
        {
            // The explicit type argument selects the base generic BulkInsert. Without it, overload
            // resolution would pick this non-generic method and recurse.
            return _mapper.Map<List<GuiTypeFunctionalityObject>>(await BulkInsert<GuiTypeFunctionalityObject>(input));
        }

        public async Task Update(GuiTypeFunctionalityObject input)
        {
            // This lookup runs only for its exception: an id that is missing, inactive or of
            // another tenant stops the update before anything is written. BulkUpdate in this class
            // adds no such check.
            await GetById(input.Id);

            await BulkUpdate(new List<GuiTypeFunctionalityObject>() { input });
        }

        public async Task BulkUpdate(List<GuiTypeFunctionalityObject> input)
        {
            // The explicit type argument selects the base generic method, for the same reason as
            // in BulkInsert.
            await BulkUpdate<GuiTypeFunctionalityObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Records of the current tenant are found, active or not, so a record that is already
            // inactive can be reactivated through this method; any other id gives NotFound.
            var typeFonctionality = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await Active(typeFonctionality.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must match a record of the current tenant,
            // active or not.
            var typeFonctionality = (await GetFilteredAsync(x => x.TypeFunctionalityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // Active is keyed by Id, so the code is first resolved to the record's Id.
            await Active(typeFonctionality.Id, active);
        }
    }
}
