/*
 * Serves contract-type records scoped to the current tenant: every read filters on Eid equal to
 * _global.Eid, and all reads except the activation toggles also require Active. Each kind of
 * lookup comes in three shapes: the CntTypeContract table, the full view and the base view.
 * Single-row reads go through the base class's filtered helpers. Set reads query the context
 * directly and map the rows with AutoMapper. A single-row read that finds nothing throws
 * ApiException NotFound rather than returning null. Writes go through the base class's bulk
 * insert, bulk update and Active methods.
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
    public class TypeContractService : BaseRepository<
        CntTypeContract,
        ViewCntTypeContract,
        ViewCntTypeContractBase,
        CYDEVEXContext>
    {
        private readonly ILogger<TypeContractService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public TypeContractService(
            ILogger<TypeContractService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Unique object

        public async Task<CntTypeContractObject> GetById(int id)
        {
            // The filter combines id, tenant and Active, so a row that exists but belongs to
            // another tenant or is deactivated gives the same NotFound as a missing id.
            var data = (await GetFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTypeContractObject> GetFullById(int id)
        {
            // This uses the same three-part filter as GetById, applied to the full view instead of
            // the table.
            var data = (await GetViewFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTypeContractBaseObject> GetBaseById(int id)
        {
            var data = (await GetViewBaseFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Object set

        /// <summary>
        /// The query is enumerated inside _mapper.Map, so it runs synchronously and Task.FromResult
        /// only wraps a list that is already built. Ids with no active row for this tenant are
        /// silently dropped, so the result can be shorter than ids. An empty ids list yields an
        /// empty list rather than NotFound.
        /// </summary>
        public Task<List<CntTypeContractObject>> GetSetByIds(List<int> ids) =>
            Task.FromResult(
                _mapper.Map<List<CntTypeContractObject>>(
                    from typeContract in _context.Set<CntTypeContract>()
                            join idsObject in ids on typeContract.Id equals idsObject
                            where
                                typeContract.Eid == _global.Eid &&
                                typeContract.Active
                            select typeContract));

        /// <summary>
        /// This uses the same join and tenant/Active filter as GetSetByIds, against the full view.
        /// </summary>
        public Task<List<ViewCntTypeContractObject>> GetFullSetByIds(List<int> ids) =>
            Task.FromResult(
                _mapper.Map<List<ViewCntTypeContractObject>>(
                    from typeContract in _context.Set<ViewCntTypeContract>()
                            join idsObject in ids on typeContract.Id equals idsObject
                            where
                                typeContract.Eid == _global.Eid &&
                                typeContract.Active
                            select typeContract));

        public Task<List<ViewCntTypeContractBaseObject>> GetBaseSetByIds(List<int> ids) =>
            Task.FromResult(
                _mapper.Map<List<ViewCntTypeContractBaseObject>>(
                    from typeContract in _context.Set<ViewCntTypeContractBase>()
                            join idsObject in ids on typeContract.Id equals idsObject
                            where
                                typeContract.Eid == _global.Eid &&
                                typeContract.Active
                            select typeContract));

        #endregion

        #region Unique object by code

        public async Task<CntTypeContractObject> GetByCode(string code)
        {
            // The lookup matches on TypeContractCode under the tenant and Active filter. If
            // several active rows share a code, only the first one returned is used.
            var data = (await GetFilteredAsync(x =>
                x.TypeContractCode == code &&
                x.Eid == _global.Eid &&
                x.Active))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTypeContractObject> GetFullByCode(string code)
        {
            var data = (await GetViewFilteredAsync(x =>
                x.TypeContractCode == code &&
                x.Eid == _global.Eid &&
                x.Active))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCntTypeContractBaseObject> GetBaseByCode(string code)
        {
            var data = (await GetViewBaseFilteredAsync(x =>
                x.TypeContractCode == code &&
                x.Eid == _global.Eid &&
                x.Active))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Object list

        /// <summary>
        /// Filtering by stored procedure name, foreign value and keyword is done in GetAllData.
        /// Note that cmmKeyword is passed there as the last argument, not the first.
        /// </summary>
        public async Task<List<CntTypeContractObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<CntTypeContractObject>>(
                await GetAllData<CntTypeContract>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntTypeContractObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCntTypeContractObject>>(
                await GetAllData<ViewCntTypeContract>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewCntTypeContractBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCntTypeContractBaseObject>>(
                await GetAllData<ViewCntTypeContractBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region Insert

        /// <summary>
        /// The single item is wrapped in a one-element list so single and bulk inserts share one
        /// path. An empty result from the bulk call is turned into BadRequest.
        /// </summary>
        public async Task<CntTypeContractObject> Insert(CntTypeContractObject input)
        {
            return (await BulkInsert([input]))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument binds to the base class's generic BulkInsert rather than
        /// recursing into this overload. Its result is then mapped back to the object type.
        /// </summary>
        public async Task<List<CntTypeContractObject>> BulkInsert(List<CntTypeContractObject> input)
        {
            return _mapper.Map<List<CntTypeContractObject>>(
                await BulkInsert<CntTypeContractObject>(input));
        }

        #endregion

        #region Update

        public async Task Update(CntTypeContractObject input)
        {
            // GetById is called only for its NotFound throw, which rejects ids that are missing,
            // belong to another tenant or are inactive before anything is written. The returned
            // record is discarded.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Unlike Update, this performs no existence, tenant or Active check before handing the
        /// list to the base bulk update.
        /// </summary>
        public async Task BulkUpdate(List<CntTypeContractObject> input)
        {
            await BulkUpdate<CntTypeContractObject>(input);
        }

        #endregion

        #region Active / Not active

        /// <summary>
        /// The record must belong to the current tenant; it may be active or inactive, so an
        /// inactive record can be re-activated.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The filter leaves out Active so that deactivated rows can be found. The base Active
            // call receives the id resolved here, not the raw argument.
            var typeContract = (await GetFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(typeContract.Id, active);
        }

        /// <summary>
        /// Resolves the code to an id under the tenant filter, then toggles by that id.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // With no Active condition, a code shared by an inactive row and an active row
            // resolves to whichever comes first, and only that row is toggled.
            var typeContract = (await GetFilteredAsync(x =>
                x.TypeContractCode == code &&
                x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(typeContract.Id, active);
        }

        #endregion
    }
}
