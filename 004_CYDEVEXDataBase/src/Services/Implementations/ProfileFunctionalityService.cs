using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Data access for profile-functionality assignments. Every read here is limited to the current
    /// tenant (_global.Eid) and, except in SetActiveById, to active rows, so inactive or
    /// other-tenant records look the same as missing ones.
    /// </summary>
    public class ProfileFunctionalityService : BaseRepository<SegProfileFunctionality, ViewSegProfileFunctionality, ViewSegProfileFunctionalityBase, CYDEVEXContext>
    {
        private readonly ILogger<ProfileFunctionalityService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ProfileFunctionalityService(
            ILogger<ProfileFunctionalityService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Fails at construction time, not on first use, when a dependency is not registered.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<SegProfileFunctionalityObject> GetById(int id)
        {
            // The tenant and active conditions stay in the filter so a valid id belonging to
            // another tenant reports 404 instead of returning data.
            var result = (await GetFilteredAsync(x =>
                x.Id == id
                && x.Eid == _global.Eid
                && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }
        /// <summary>
        /// Same lookup as GetById but against the full view, so it applies the same tenant, active
        /// and 404 rules.
        /// </summary>
        public async Task<ViewSegProfileFunctionalityObject> GetFullById(int id)
        {
            var result = (await GetViewFilteredAsync(x =>
                x.Id == id
                && x.Eid == _global.Eid
                && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }
        /// <summary>
        /// Same lookup against the base view, with the same tenant, active and 404 rules.
        /// </summary>
        public async Task<ViewSegProfileFunctionalityBaseObject> GetBaseById(int id)
        {
            var result = (await GetViewBaseFilteredAsync(x =>
                x.Id == id
                && x.Eid == _global.Eid
                && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return result;
        }

        public Task<List<SegProfileFunctionalityObject>> GetSetByIds(List<int> ids)
        {
            // Joins the table with the in-memory id list so only the requested ids come back.
            // Duplicate ids in the list return the same row more than once, and an empty list
            // returns an empty result.
            var query = _context.Set<SegProfileFunctionality>()
                .Join(ids, profileFunctionality => profileFunctionality.Id, idsObject => idsObject, (profileFunctionality, idsObject) => new { profileFunctionality, idsObject })
                    .Where(x => x.profileFunctionality.Eid == _global.Eid && x.profileFunctionality.Active)
                .Select(x => x.profileFunctionality);

            // The query runs synchronously while AutoMapper enumerates it, and the result is then
            // wrapped in a completed task.
            return Task.FromResult(_mapper.Map<List<SegProfileFunctionalityObject>>(query));
        }
        public Task<List<ViewSegProfileFunctionalityObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewSegProfileFunctionality>()
                .Join(ids, profileFunctionality => profileFunctionality.Id, idsObject => idsObject, (profileFunctionality, idsObject) => new { profileFunctionality, idsObject })
                    .Where(x => x.profileFunctionality.Eid == _global.Eid && x.profileFunctionality.Active)
                .Select(x => x.profileFunctionality);

            return Task.FromResult(_mapper.Map<List<ViewSegProfileFunctionalityObject>>(query));
        }
        public Task<List<ViewSegProfileFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewSegProfileFunctionalityBase>()
                .Join(ids, profileFunctionality => profileFunctionality.Id, idsObject => idsObject, (profileFunctionality, idsObject) => new { profileFunctionality, idsObject })
                    .Where(x => x.profileFunctionality.Eid == _global.Eid && x.profileFunctionality.Active)
                .Select(x => x.profileFunctionality);

            return Task.FromResult(_mapper.Map<List<ViewSegProfileFunctionalityBaseObject>>(query));
        }

        /// <summary>
        /// The keyword, optional name and optional foreign value go unchanged to the shared
        /// GetAllData, which decides the filtering.
        /// </summary>
        public async Task<List<SegProfileFunctionalityObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<SegProfileFunctionality>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<SegProfileFunctionalityObject>>(data);
        }

        public async Task<List<ViewSegProfileFunctionalityObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewSegProfileFunctionality>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewSegProfileFunctionalityObject>>(data);
        }
        public async Task<List<ViewSegProfileFunctionalityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewSegProfileFunctionalityBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewSegProfileFunctionalityBaseObject>>(data);
        }

        public async Task<SegProfileFunctionalityObject> Insert(SegProfileFunctionalityObject input)
        {
            // Goes through the bulk path with a single-item list. An empty result becomes a 400,
            // so the caller always gets the inserted object or an exception.
            return (await BulkInsert([input])).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<SegProfileFunctionalityObject>> BulkInsert(List<SegProfileFunctionalityObject> input)
        {
            var bulkResult = _mapper.Map<List<SegProfileFunctionalityObject>>(await BulkInsert<SegProfileFunctionalityObject>(input));

            return bulkResult;
        }

        public async Task Update(SegProfileFunctionalityObject input)
        {
            // Loads the row first so an id that is missing, inactive or owned by another tenant
            // fails with 404 before any write is attempted.
            _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<SegProfileFunctionalityObject> input)
        {
            await BulkUpdate<SegProfileFunctionalityObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The tenant check runs before the flag changes, with no active check, so an inactive
            // row can be reactivated through this method; a missing one throws 404.
            var objectToInactive = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(objectToInactive.Id, active);
        }
    }
}
