/*
 * Serves position catalog records for the current company in three shapes: the CatPosition table,
 * the ViewCatPosition view and the ViewCatPositionBase view, each mapped through AutoMapper to its
 * own object type. Lookups of a single row by id or code go through the base repository's filtered
 * queries and throw a NotFound ApiException when nothing matches. The set lookups query the
 * context directly and leave out misses without error. Every lookup by id, code or id list is
 * scoped by the Eid held in the shared Global instance, and the read lookups also require Active.
 * Update checks that the row exists with GetById before writing, and the Set Active methods find
 * the row before calling the base Active method with its id.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System.Linq.Expressions;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three entity type arguments match the three shapes returned below: CatPosition for the
    /// plain methods, ViewCatPosition for the Full methods and ViewCatPositionBase for the Base
    /// methods.
    /// </summary>
    public class PositionService : BaseRepository<CatPosition, ViewCatPosition, ViewCatPositionBase, CYDEVEXContext>
    {
        private readonly ILogger<PositionService> _logger;
        /// <summary>
        /// Queried directly only by the set-by-ids methods; every other read goes through the base
        /// helpers.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the company id used in every filter below; its value is read when each
        /// query runs.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public PositionService(
            ILogger<PositionService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // The base constructor has already received context and global when these checks run;
            // they guard the fields this class uses itself.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region GetById

        public async Task<CatPositionObject> GetById(int id)
        {
            // Every GetBy lookup filters by the current company's Eid and by Active, so
            // another company's rows behave exactly like missing ones and throw NotFound.
            return (await GetFilteredAsync((x => x.Id == id && x.Eid == _global.Eid && x.Active)))
                    .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region GetFullById

        public async Task<ViewCatPositionObject> GetFullById(int id)
        {
            // Same company and Active filter as GetById, but read from the ViewCatPosition view
            // through GetViewFilteredAsync.
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                    .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region GetBaseById

        public async Task<ViewCatPositionBaseObject> GetBaseById(int id)
        {
            // Same filter again, read from the ViewCatPositionBase view; if nothing matches,
            // NotFound is thrown as in the other single lookups.
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                    .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region GetSetByIds

        public async Task<List<CatPositionObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the id list keeps one row for each matching entry. For example, ids [3,
            // 3, 7] with positions 3 and 7 active in this company give position 3 twice and
            // position 7 once. Ids that are missing, inactive or owned by another company are
            // dropped without error, and an empty list gives an empty result.
            return _mapper.Map<List<CatPositionObject>>
            (_context.Set<CatPosition>()
                .Join(
                    ids,
                    position => position.Id,
                    idsObject => idsObject,
                    (position, idsObject) => new
                    {
                        position,
                        idsObject
                    })
                .Where(x =>
                        x.position.Eid == _global.Eid
                        && x.position.Active
                )
                .Select(x => x.position));
        }

        #endregion

        #region GetFullSetByIds

        public async Task<List<ViewCatPositionObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, but the rows come from the ViewCatPosition
            // view.
            return _mapper.Map<List<ViewCatPositionObject>>
            (_context.Set<ViewCatPosition>()
                .Join(
                    ids,
                    position => position.Id,
                    idsObject => idsObject,
                    (position, idsObject) => new
                    {
                        position,
                        idsObject
                    })
                .Where(x =>
                        x.position.Eid == _global.Eid
                        && x.position.Active
                )
                .Select(x => x.position));
        }

        #endregion

        #region GetBaseSetByIds

        public async Task<List<ViewCatPositionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter again, over the ViewCatPositionBase view.
            return _mapper.Map<List<ViewCatPositionBaseObject>>
            (_context.Set<ViewCatPositionBase>()
                .Join(
                    ids,
                    position => position.Id,
                    idsObject => idsObject,
                    (position, idsObject) => new
                    {
                        position,
                        idsObject
                    })
                .Where(x =>
                        x.position.Eid == _global.Eid
                        && x.position.Active
                )
                .Select(x => x.position));
        }

        #endregion

        #region GetByCode

        public async Task<CatPositionObject> GetByCode(string code)
        {
            // Compares PositionCode with == under the company and Active filters. If several rows
            // share the code, FirstOrDefault returns only one of them.
            return (await GetFilteredAsync((x => x.PositionCode == code && x.Eid == _global.Eid && x.Active)))
                    .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region GetFullByCode

        public async Task<ViewCatPositionObject> GetFullByCode(string code)
        {
            // Code lookup over the ViewCatPosition view, with the same filters as GetByCode.
            return (await GetViewFilteredAsync(x => x.PositionCode == code && x.Eid == _global.Eid && x.Active))
                    .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region GetBaseByCode

        public async Task<ViewCatPositionBaseObject> GetBaseByCode(string code)
        {
            // Code lookup over the ViewCatPositionBase view, with the same filters as GetByCode.
            return (await GetViewBaseFilteredAsync(x => x.PositionCode == code && x.Eid == _global.Eid && x.Active))
                    .FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetAll

        public async Task<List<CatPositionObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which
            // is not the order of this method's parameters. The type argument makes CatPosition
            // the source.
            return _mapper.Map<List<CatPositionObject>>(await GetAllData<CatPosition>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region GetAllFull

        public async Task<List<ViewCatPositionObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // Same call as GetAll, with ViewCatPosition as the source type.
            return _mapper.Map<List<ViewCatPositionObject>>(await GetAllData<ViewCatPosition>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region GetAllBase

        public async Task<List<ViewCatPositionBaseObject>> GetAllBase(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null)
        {
            // Same call as GetAll, with ViewCatPositionBase as the source type.
            return _mapper.Map<List<ViewCatPositionBaseObject>>(await GetAllData<ViewCatPositionBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region Insert

        public async Task<CatPositionObject> Insert(CatPositionObject input)
        {
            // Reuses the bulk path with a one-item list. If that path returns nothing,
            // FirstOrDefault yields null and a BadRequest ApiException is thrown.
            return (await BulkInsert(new List<CatPositionObject> { input })).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CatPositionObject>> BulkInsert(List<CatPositionObject> input)
        {
            // The explicit type argument selects the base class's BulkInsert<T> rather than this
            // overload, and its result is mapped back to CatPositionObject.
            return _mapper.Map<List<CatPositionObject>>(await BulkInsert<CatPositionObject>(input));
        }

        #endregion

        #region Update

        public async Task Update(CatPositionObject input)
        {
            // The result is discarded. The call exists to throw NotFound when the id is absent,
            // inactive or owned by another company, so such input never reaches BulkUpdate.
            await GetById(input.Id);
            await BulkUpdate(new List<CatPositionObject> { input });
        }

        public async Task BulkUpdate(List<CatPositionObject> input)
        {
            // Unlike Update, this makes no existence check; the list goes straight to the base
            // BulkUpdate<T>.
            await BulkUpdate<CatPositionObject>(input);
        }

        #endregion

        #region Set Active

        /// <summary>
        /// The lookup finds positions of the current company, active or not, so an inactive one
        /// can be switched back on. Any other id throws NotFound before Active is reached.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var current = (await GetFilteredAsync((x => x.Id == id && x.Eid == _global.Eid))).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active receives the id of the row that was found, so it is only reached for a
            // position of the current company.
            await Active(current.Id, active);
        }

        /// <summary>
        /// Resolves the code to an id under the same-company filter, without the active filter of
        /// GetByCode, so an unmatched code throws NotFound and nothing is changed.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var current = (await GetFilteredAsync((x => x.PositionCode == code && x.Eid == _global.Eid))).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The base Active call takes an id, so the code is first resolved to the matching
            // row's Id. If several rows share the code, only the first one found is changed.
            await Active(current.Id, active);
        }

        #endregion
    }
}
