/*
 * Reads and writes profile block home records through a generic base repository, in three shapes:
 * the entity, a full view and a base view, each mapped to its own object type. Every by-id and
 * id-set read keeps only rows whose Eid equals the Eid held by the injected Global and that are
 * active. Single-item lookups turn a missing row into a NotFound ApiException. Single insert and
 * update are routed through the bulk methods, and update and activation first look up the record
 * so that rows outside the Eid are rejected before any write.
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
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The base class gets the same context and Global, so the Eid-scoped filters here and its own
    /// queries work against one context instance.
    /// </summary>
    public class ProfileBlockHomeService: BaseRepository<SegProfileBlockHome, ViewSegProfileBlockHome, ViewSegProfileBlockHomeBase, CYDEVEXContext>
    {
        private readonly ILogger<ProfileBlockHomeService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ProfileBlockHomeService(
            ILogger<ProfileBlockHomeService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
            ) : base(context, global)
        {
            // Each dependency is null-checked so a wiring fault fails at construction rather than
            // on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// A row that exists but is inactive or has a different Eid is treated the same as a
        /// missing one and raises NotFound.
        /// </summary>
        public async Task<SegProfileBlockHomeObject> GetById(int id)
            => (await GetFilteredAsync(x => x.Id == id
                && x.Eid == this._global.Eid
                && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewSegProfileBlockHomeObject> GetFullById(int id)
            => (await GetViewFilteredAsync(x => x.Id == id
                && x.Eid == this._global.Eid
                && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewSegProfileBlockHomeBaseObject> GetBaseById(int id)
            => (await GetViewBaseFilteredAsync(x => x.Id == id
                && x.Eid == this._global.Eid
                && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);


        /// <summary>
        /// Joining against the id list returns one entry per matching occurrence, so an id listed
        /// twice yields its record twice, and ids with no active row in this Eid are dropped
        /// silently; an empty list gives an empty result.
        /// </summary>
        public Task<List<SegProfileBlockHomeObject>> GetSetByIds(List<int> ids)
        {
            IEnumerable<SegProfileBlockHome> returnObject = _context.Set<SegProfileBlockHome>()
                .Join(
                    ids,
                    profileBlockHome => profileBlockHome.Id,
                    idsObject => idsObject,
                    (profileBlockHome, idsObject) => new { profileBlockHome, idsObject })
                .Where(h => h.profileBlockHome.Eid == this._global.Eid && h.profileBlockHome.Active)
                .Select(h => h.profileBlockHome);
            // Mapping to a list enumerates the query here, so the work is done before the
            // already-completed task is returned.
            return Task.FromResult(_mapper.Map<List<SegProfileBlockHomeObject>>(returnObject));
        }

        public Task<List<ViewSegProfileBlockHomeObject>> GetFullSetByIds(List<int> ids)
        {
            IEnumerable<ViewSegProfileBlockHome> returnObject = _context.Set<ViewSegProfileBlockHome>()
                .Join(
                    ids,
                    profileBlockHome => profileBlockHome.Id,
                    idsObject => idsObject,
                    (profileBlockHome, idsObject) => new { profileBlockHome, idsObject })
                .Where(h => h.profileBlockHome.Eid == this._global.Eid && h.profileBlockHome.Active)
                .Select(h => h.profileBlockHome);
            return Task.FromResult(_mapper.Map<List<ViewSegProfileBlockHomeObject>>(returnObject));
        }

        public Task<List<ViewSegProfileBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IEnumerable<ViewSegProfileBlockHomeBase> returnObject = _context.Set<ViewSegProfileBlockHomeBase>()
                .Join(
                    ids,
                    profileBlockHome => profileBlockHome.Id,
                    idsObject => idsObject,
                    (profileBlockHome, idsObject) => new { profileBlockHome, idsObject })
                .Where(h => h.profileBlockHome.Eid == this._global.Eid && h.profileBlockHome.Active)
                .Select(h => h.profileBlockHome);
            return Task.FromResult(_mapper.Map<List<ViewSegProfileBlockHomeBaseObject>>(returnObject));
        }

        /// <summary>
        /// The three optional arguments are passed unchanged to the base GetAllData; only the
        /// entity or view type and the mapped result type differ between GetAll, GetAllFull and
        /// GetAllBase.
        /// </summary>
        public async Task<List<SegProfileBlockHomeObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => this._mapper.Map<List<SegProfileBlockHomeObject>>(await this.GetAllData<SegProfileBlockHome>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));

        public async Task<List<ViewSegProfileBlockHomeObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => this._mapper.Map<List<ViewSegProfileBlockHomeObject>>(await this.GetAllData<ViewSegProfileBlockHome>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));

        public async Task<List<ViewSegProfileBlockHomeBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => this._mapper.Map<List<ViewSegProfileBlockHomeBaseObject>>(await this.GetAllData<ViewSegProfileBlockHomeBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));

        /// <summary>
        /// The single item is wrapped in a one-element list; if the bulk call returns nothing, the
        /// insert is reported as BadRequest.
        /// </summary>
        public async Task<SegProfileBlockHomeObject> Insert(SegProfileBlockHomeObject input)
            => (await BulkInsert(new List<SegProfileBlockHomeObject>() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        public async Task<List<SegProfileBlockHomeObject>> BulkInsert(List<SegProfileBlockHomeObject> input)
            => _mapper.Map<List<SegProfileBlockHomeObject>>(await this.BulkInsert<SegProfileBlockHomeObject>(input));

        public async Task Update(SegProfileBlockHomeObject input)
        {
            // Called only for its check: it throws NotFound when the id is absent, inactive or in
            // another Eid, so the update below never runs for such records.
            await GetById(input.Id);
            await BulkUpdate(new List<SegProfileBlockHomeObject>() { input });
        }

        /// <summary>
        /// Unlike Update, this makes no existence or Eid check of its own before passing the list
        /// to the base method.
        /// </summary>
        public async Task BulkUpdate(List<SegProfileBlockHomeObject> input)
            => await this.BulkUpdate<SegProfileBlockHomeObject>(input);

        /// <summary>
        /// The lookup omits the Active condition so an inactive record can still be found and
        /// reactivated, while the Eid condition keeps other Eids out.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
            => await Active(((await GetFilteredAsync(x => x.Id == id
                && x.Eid == this._global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);
    }
}
