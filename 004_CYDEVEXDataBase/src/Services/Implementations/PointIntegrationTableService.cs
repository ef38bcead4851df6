using AutoMapper;
using System.Collections.Immutable;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using ResponseCode = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Implementation of SynPointIntegrationTableService
    /// </summary>
    public class PointIntegrationTableService : BaseRepository<SynPointIntegrationTable, ViewSynPointIntegrationTable, ViewSynPointIntegrationTableBase, CYDEVEXContext>
    {
        private readonly ILogger<PointIntegrationTableService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        #region Constructors

        /// <summary>
        /// Constructor of PointIntegrationTableService
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="context"></param>
        /// <param name="global"></param>
        /// <param name="mapper"></param>
        public PointIntegrationTableService(
            ILogger<PointIntegrationTableService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // Each dependency is checked here so a missing registration fails at construction, not
            // on the first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #endregion

        #region Get

        /// <summary>
        /// Return the SynPointIntegrationTable with the Id in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<SynPointIntegrationTableObject> GetById(int id){
            // Only rows of the current tenant (_global.Eid) that are still active can match. An
            // inactive or other-tenant id gets the same NotFound as a missing one, so callers
            // cannot tell these cases apart. If more than one row matched, FirstOrDefault would
            // return only the first.
            var pointIntegrationTables = await GetFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid) && x.Active == true);
            var pointIntegrationTable = pointIntegrationTables.FirstOrDefault();
            if(pointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return pointIntegrationTable;
        }

        /// <summary>
        /// Return the ViewSynPointIntegrationTable with the Id in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<ViewSynPointIntegrationTableObject> GetFullById(int id) {
            // Same tenant and active filters as GetById, applied to the full view.
            var viewPointIntegrationTables = await GetViewFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid) && x.Active == true);
            var viewPointIntegrationTable = viewPointIntegrationTables.FirstOrDefault();
            if(viewPointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return viewPointIntegrationTable;
        }

        /// <summary>
        /// Return the ViewSynPointIntegrationTableBase with the Id in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<ViewSynPointIntegrationTableBaseObject> GetBaseById(int id) {
            // Same tenant and active filters as GetById, applied to the base view.
            var viewPointIntegrationTables = await GetViewBaseFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid) && x.Active == true);
            var viewPointIntegrationTable = viewPointIntegrationTables.FirstOrDefault();
            if(viewPointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return viewPointIntegrationTable;
        }

        /// <summary>
        /// Return the list of SynPointIntegrationTable with the Ids in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<SynPointIntegrationTableObject>> GetSetByIds(List<int> ids) {
            // The id list is joined against the table, then filtered to the current tenant and
            // active rows. Ids with no matching row are dropped without error, unlike GetById,
            // which throws. An empty list gives an empty result. A repeated id pairs with its row
            // once per occurrence, so ids [4, 4] return row 4 twice.
            var result = this._context.Set<SynPointIntegrationTable>()
                .Join(ids, 
                    pointIntegrationTable => pointIntegrationTable.Id,
                    idsObject => idsObject,
                    (pointIntegrationTable, idsObject) => new { pointIntegrationTable, idsObject })
                .Where(x => x.pointIntegrationTable.Eid == _global.Eid && x.pointIntegrationTable.Active == true)
                .Select(x => x.pointIntegrationTable);
            // The query is only built above. It runs when the mapper enumerates it here, on the
            // calling thread, and Task.FromResult wraps a result that is already complete.
            return Task.FromResult(this._mapper.Map<List<SynPointIntegrationTableObject>>(result));
        }

        /// <summary>
        /// Return the list of ViewSynPointIntegrationTable with the Ids in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<ViewSynPointIntegrationTableObject>> GetFullSetByIds(List<int> ids) {
            // Same id join and tenant/active filter as GetSetByIds, applied to the full view
            // instead of the table.
            var result = this._context.Set<ViewSynPointIntegrationTable>()
                .Join(ids, 
                    pointIntegrationTable => pointIntegrationTable.Id,
                    idsObject => idsObject,
                    (pointIntegrationTable, idsObject) => new { pointIntegrationTable, idsObject })
                .Where(x => x.pointIntegrationTable.Eid == _global.Eid && x.pointIntegrationTable.Active == true)
                .Select(x => x.pointIntegrationTable);
            return Task.FromResult(this._mapper.Map<List<ViewSynPointIntegrationTableObject>>(result));
        }

        /// <summary>
        /// Return the list of ViewSynPointIntegrationTableBase with the Ids in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<ViewSynPointIntegrationTableBaseObject>> GetBaseSetByIds(List<int> ids) {
            // Same id join and tenant/active filter as GetSetByIds, applied to the base view.
            var result = this._context.Set<ViewSynPointIntegrationTableBase>()
                .Join(ids, 
                    pointIntegrationTable => pointIntegrationTable.Id,
                    idsObject => idsObject,
                    (pointIntegrationTable, idsObject) => new { pointIntegrationTable, idsObject })
                .Where(x => x.pointIntegrationTable.Eid == _global.Eid && x.pointIntegrationTable.Active == true)
                .Select(x => x.pointIntegrationTable);
            return Task.FromResult(this._mapper.Map<List<ViewSynPointIntegrationTableBaseObject>>(result));
        }

        /// <summary>
        /// Return the SynPointIntegrationTable with the code in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task<SynPointIntegrationTableObject> GetByCode(string code){
            // Matches on PointIntegrationTableCode, plus the tenant and active filters. If several
            // active rows of the tenant share a code, only the first returned is used, and no
            // order is imposed.
            var pointIntegrationTables = await GetFilteredAsync(x => (x.PointIntegrationTableCode == code) && (x.Eid == _global.Eid) && x.Active == true);
            var pointIntegrationTable = pointIntegrationTables.FirstOrDefault();
            if(pointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return pointIntegrationTable;
        }

        /// <summary>
        /// Return the ViewSynPointIntegrationTable with the code in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task<ViewSynPointIntegrationTableObject> GetFullByCode(string code) {
            // Code lookup against the full view, with the same tenant, active and first-match
            // rules as GetByCode.
            var viewPointIntegrationTables = await GetViewFilteredAsync(x => (x.PointIntegrationTableCode == code) && (x.Eid == _global.Eid) && x.Active == true);
            var viewPointIntegrationTable = viewPointIntegrationTables.FirstOrDefault();
            if(viewPointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return viewPointIntegrationTable;
        }

        /// <summary>
        /// Return the ViewSynPointIntegrationTableBase with the code in parameter (NOT THE FOREIGN KEY)
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task<ViewSynPointIntegrationTableBaseObject> GetBaseByCode(string code) {
            // Code lookup against the base view, with the same tenant, active and first-match
            // rules as GetByCode.
            var viewPointIntegrationTables = await GetViewBaseFilteredAsync(x => (x.PointIntegrationTableCode == code) && (x.Eid == _global.Eid) && x.Active == true);
            var viewPointIntegrationTable = viewPointIntegrationTables.FirstOrDefault();
            if(viewPointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return viewPointIntegrationTable;
        }

        /// <summary>
        /// Return the list of SynPointIntegrationTable CommonTable
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        public async Task<List<SynPointIntegrationTableObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null){
            // The arguments are passed as spName, foreignValue, cmmKeyword, which is not the order
            // of this method's parameters. Keep this order if the GetAllData call changes.
            var result = this._mapper.Map<List<SynPointIntegrationTableObject>>(await this.GetAllData<SynPointIntegrationTable>(
                spName,
                foreignValue,
                cmmKeyword
            ));
            return result;
        }

        /// <summary>
        /// Return the list of ViewSynPointIntegrationTable CommonTable
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        public async Task<List<ViewSynPointIntegrationTableObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null){
            // Same argument order as GetAll, against the full view.
            var result = this._mapper.Map<List<ViewSynPointIntegrationTableObject>>(await this.GetAllData<ViewSynPointIntegrationTable>(
                spName,
                foreignValue,
                cmmKeyword
            ));
            return result;
        }

        /// <summary>
        /// Return the list of ViewSynPointIntegrationTableBase CommonTable
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        public async Task<List<ViewSynPointIntegrationTableBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null){
            // Same argument order as GetAll, against the base view.
            var result = this._mapper.Map<List<ViewSynPointIntegrationTableBaseObject>>(await this.GetAllData<ViewSynPointIntegrationTableBase>(
                spName,
                foreignValue,
                cmmKeyword
            ));
            return result;
        }

        #endregion

        #region Post

        /// <summary>
        /// Insert a SynPointIntegrationTable
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<SynPointIntegrationTableObject> Insert(SynPointIntegrationTableObject input){
            var result = await BulkInsert(new List<SynPointIntegrationTableObject>(1){input});
            // The single item is sent through the bulk path. An empty result from that path is
            // reported as BadRequest rather than returned as null.
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Insert a list of SynPointIntegrationTable
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<List<SynPointIntegrationTableObject>> BulkInsert(List<SynPointIntegrationTableObject> input) {
            // The base BulkInsert returns its own list, which is mapped back to
            // SynPointIntegrationTableObject so callers get the stored values.
            var pointIntegrationTables = this._mapper.Map<List<SynPointIntegrationTableObject>>(await this.BulkInsert<SynPointIntegrationTableObject>(input));
            return pointIntegrationTables;
        }

        #endregion

        #region Put

        /// <summary>
        /// Update a SynPointIntegrationTable
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task Update(SynPointIntegrationTableObject input)
        {
            // This lookup runs first as a guard. If the id is unknown, inactive or belongs to
            // another tenant, GetById throws NotFound and BulkUpdate is never reached. The fetched
            // row itself is not passed on; the caller's input is written as given.
            var pointIntegrationTableData = await this.GetById(input.Id);
            // Wraps the single input so it goes through the same bulk update path as lists.
            await BulkUpdate(new List<SynPointIntegrationTableObject>(1){input});
        }
        
        /// <summary>
        /// Update a list of SynPointIntegrationTable
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task BulkUpdate(List<SynPointIntegrationTableObject> input)
        {
            await this.BulkUpdate<SynPointIntegrationTableObject>(input);
        }

        #endregion

        #region Active

        /// <summary>
        /// Set Active to true or false by the Id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        public async Task SetActiveById(int id, bool active)
        {
            // The row is resolved with the tenant filter only, so an active or inactive row of the
            // current tenant can be switched. A missing or other-tenant id throws NotFound here.
            var pointIntegrationTables = await GetFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid));
            var pointIntegrationTable = pointIntegrationTables.FirstOrDefault();
            if(pointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await this.Active(pointIntegrationTable.Id, active);
        }

        /// <summary>
        /// Set Active to true or false by the code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same guard as SetActiveById, but resolved by code. The resolved Id is passed to
            // Active, so a code matching no row of this tenant throws NotFound. An inactive
            // row can be reached by code to switch it back on.
            var pointIntegrationTables = await GetFilteredAsync(x => (x.PointIntegrationTableCode == code) && (x.Eid == _global.Eid));
            var pointIntegrationTable = pointIntegrationTables.FirstOrDefault();
            if(pointIntegrationTable == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await this.Active(pointIntegrationTable.Id, active);
        }

        #endregion
    }
}
