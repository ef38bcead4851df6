using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class BranchUserService : BaseRepository<TerBranchUser, ViewTerBranchUser, ViewTerBranchUserBase, Repository.Context.CYDEVEXContext>
    {
        private readonly ILogger<BranchUserService> _logger;
        private readonly Repository.Context.CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public BranchUserService(
            ILogger<BranchUserService> logger,
            Repository.Context.CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // Each dependency is checked for null up front, so a misconfigured container fails at
            // construction rather than on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get regular

        /// <summary>
        /// Get the specific branchUser depending on the Id send by parameter
        /// </summary>
        public async Task<TerBranchUserObject> GetById(int id)
        {
            // Every single-record read also filters on the tenant's Eid and Active. A record from
            // another tenant is reported as not found, the same as a missing one.
            TerBranchUser branchUser =
                (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return branchUser;
        }

        /// <summary>
        /// Get the specific branchUser depending on the Id send by parameter
        /// </summary>
        public async Task<ViewTerBranchUserObject> GetFullById(int id)
        {
            // Reads from the full view, with the same tenant and Active filter as GetById.
            ViewTerBranchUser branchUser =
                (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return branchUser;
        }

        /// <summary>
        /// Get the specific branchUser depending on the Id send by parameter
        /// </summary>
        public async Task<ViewTerBranchUserBaseObject> GetBaseById(int id)
        {
            // Reads from the base view, with the same tenant and Active filter as GetById.
            ViewTerBranchUserBase branchUser =
                (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return branchUser;
        }
        #endregion

        #region GetSpecific
        /// <summary>
        /// Get specific branchUsers by Ids
        /// </summary>
        public Task<List<TerBranchUserObject>> GetSetByIds(List<int> ids)
        {
            DbSet<TerBranchUser> set = _context.Set<TerBranchUser>();
            // The id list is joined with the table, so a repeated id returns the same record once
            // per occurrence. An empty list gives an empty result. No ordering is applied, so
            // results need not follow the order of ids.
            List<TerBranchUserObject> result = _mapper.Map<List<TerBranchUserObject>>(set
                        .Join(ids,
                            branchUser => branchUser.Id,
                            idsObject => idsObject,
                            (branchUser, idsObject) => new { branchUser, idsObject })
                        .Where(x => x.branchUser.Eid == _global.Eid && x.branchUser.Active)
                        .Select(x => x.branchUser)
            );

            // The query has already run synchronously inside the Map call above. The task is
            // returned already completed, and the caller gains no asynchrony from awaiting it.
            return Task.FromResult(result);
        }

        /// <summary>
        /// Get specific branchUsers by Ids
        /// </summary>
        public Task<List<ViewTerBranchUserObject>> GetFullSetByIds(List<int> ids)
        {
            DbSet<ViewTerBranchUser> set = _context.Set<ViewTerBranchUser>();
            // Same join as GetSetByIds, but on the full view. Duplicate ids repeat rows, and ids
            // that are unknown, inactive or from another tenant are dropped without error.
            List<ViewTerBranchUserObject> result = _mapper.Map<List<ViewTerBranchUserObject>>(set
                        .Join(ids,
                            branchUser => branchUser.Id,
                            idsObject => idsObject,
                            (branchUser, idsObject) => new { branchUser, idsObject })
                        .Where(x => x.branchUser.Eid == _global.Eid && x.branchUser.Active)
                        .Select(x => x.branchUser)
            );

            return Task.FromResult(result);
        }

        /// <summary>
        /// Get specific branchUsers by Ids
        /// </summary>
        public Task<List<ViewTerBranchUserBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            DbSet<ViewTerBranchUserBase> set = _context.Set<ViewTerBranchUserBase>();
            // Same join on the base view. Filtering by tenant and Active happens after the join,
            // so only matching rows for the current Eid are mapped.
            List<ViewTerBranchUserBaseObject> result = _mapper.Map<List<ViewTerBranchUserBaseObject>>(set
                        .Join(ids,
                            branchUser => branchUser.Id,
                            idsObject => idsObject,
                            (branchUser, idsObject) => new { branchUser, idsObject })
                        .Where(x => x.branchUser.Eid == _global.Eid && x.branchUser.Active)
                        .Select(x => x.branchUser)
            );

            return Task.FromResult(result);
        }
        #endregion

        #region GetAll
        /// <summary>
        /// Get all the BranchUsers depending on some especifications
        /// </summary>
		public async Task<List<TerBranchUserObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The keyword, the optional stored procedure name and the foreign value are passed on
            // unchanged. Filtering is left to GetAllData.
            List<TerBranchUser> branchUsers = await GetAllData<TerBranchUser>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<TerBranchUserObject>>(branchUsers);
        }

        /// <summary>
        /// Get all the BranchUsers depending on some especifications
        /// </summary>
		public async Task<List<ViewTerBranchUserObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            List<ViewTerBranchUser> branchUsers = await GetAllData<ViewTerBranchUser>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewTerBranchUserObject>>(branchUsers);
        }

        /// <summary>
        /// Get all the BranchUsers depending on some especifications
        /// </summary>
		public async Task<List<ViewTerBranchUserBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            List<ViewTerBranchUserBase> branchUsers = await GetAllData<ViewTerBranchUserBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewTerBranchUserBaseObject>>(branchUsers);
        }
        #endregion

        #region Create
        /// <summary>
        /// Save new BranchUser into the database. Atomic or Inside transaction is managed.
        /// </summary>
        public async Task<TerBranchUserObject> Insert(TerBranchUserObject input)
        {
            // The single record goes through the bulk path as a one-element list. If that returns
            // nothing, the caller gets 400 instead of a null.
            TerBranchUserObject branchUsers = (await BulkInsert([input]))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return branchUsers;
        }

        /// <summary>
        /// Takes as an entry a list of BranchUsers that will be created in the database.
        /// </summary>
        public async Task<List<TerBranchUserObject>> BulkInsert(List<TerBranchUserObject> input)
        {
            // The result of the generic BulkInsert is mapped again into TerBranchUserObject, so
            // the returned list reflects what the base insert produced, such as generated ids.
            List<TerBranchUserObject> branchUsers = _mapper.Map<List<TerBranchUserObject>>(
                await BulkInsert<TerBranchUserObject>(input)
            );
            return branchUsers;
        }
        #endregion

        #region Update
        /// <summary>
        /// Update BranchUser in the database. Atomic or Inside transaction is managed.
        /// </summary>
        public async Task Update(TerBranchUserObject input)
        {
            // The lookup runs first so an id that is missing, inactive or owned by another tenant
            // fails with 404 before anything is written. BulkUpdate applies no such check, so
            // callers using it directly skip this guard.
            _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Takes as an entry a list of BranchUsers that will be updated in the database.
        /// </summary>
        public async Task BulkUpdate(List<TerBranchUserObject> input)
        {
            await BulkUpdate<TerBranchUserObject>(input);
        }
        #endregion

        #region Active
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup filters on the tenant's Eid but not on Active, so a record that is switched
            // off can be switched back on. A missing id or one from another tenant fails with 404.
            TerBranchUserObject branchUser =
                (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(branchUser.Id, active);
        }
        #endregion
    }
}
