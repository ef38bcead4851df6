/*
 * Provides read, insert, update and activation operations for purchase order documents at three
 * levels of detail, each backed by its own view type passed to the generic base repository.
 * Single-row lookups and id-set queries filter by the current company id from Global and by the
 * Active flag, and the single-row lookups throw NotFound when nothing matches. Listing, bulk
 * insert and bulk update delegate to generic base methods and map their results with AutoMapper.
 * Update first calls GetById, so an id outside the current company or already inactive fails
 * before any write happens.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// GetSetByIds and GetAll read ViewDocDocumentOrderPurchaseFull, GetFullSetByIds and GetAllFull
    /// read ViewDocDocumentOrderPurchase, and the Base methods read
    /// ViewDocDocumentOrderPurchaseBase.
    /// </summary>
    public class DocumentOrderPurchaseService : BaseRepository<ViewDocDocumentOrderPurchaseFull, ViewDocDocumentOrderPurchase, ViewDocDocumentOrderPurchaseBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentOrderPurchaseService> _logger;
        /// <summary>
        /// Used directly by the id-set queries to open each view with Set&lt;T&gt;().
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid scopes the lookups and id-set queries to the current company, and it is read
        /// when each query runs, so a query uses whatever Eid the instance holds at that moment.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Turns query results from the view entities into the object types returned to callers,
        /// and maps the bulk insert result back into a list.
        /// </summary>
        private readonly IMapper _mapper;

        public DocumentOrderPurchaseService
        (
            ILogger<DocumentOrderPurchaseService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run, so a null in either reaches the base class first.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        ///<summary>
        ///Get by Identifier
        ///</summary>
        ///<param name="id">Identifier</param>
        ///<returns>Full Object ViewDocDocumentOrderPurchaseFullObject</returns>
        public async Task<ViewDocDocumentOrderPurchaseFullObject> GetById(int id)
        {
            // Id, company and Active filters together mean that a row of another company or an
            // inactive row is reported as NotFound, the same as an absent id; for example, id 7
            // stored with Eid 2 fails when _global.Eid is 3.
            var documentOrderPurchases = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

            var row = documentOrderPurchases.FirstOrDefault();
            if (row == null)
                throw new ApiException(StatusCodeEnum.NotFound);

            return row;
        }

        public async Task<ViewDocDocumentOrderPurchaseObject> GetFullById(int id)
        {
            // Same rule as GetById, but read through GetViewFilteredAsync, which yields the
            // ViewDocDocumentOrderPurchaseObject shape.
            var documentOrderPurchases = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

            var row = documentOrderPurchases.FirstOrDefault();
            if (row == null)
                throw new ApiException(StatusCodeEnum.NotFound);

            return row;
        }

        public async Task<ViewDocDocumentOrderPurchaseBaseObject> GetBaseById(int id)
        {
            // Same filter again, through the base-view lookup, which gives the base shape.
            var documentOrderPurchases = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);

            var row = documentOrderPurchases.FirstOrDefault();
            if (row == null)
                throw new ApiException(StatusCodeEnum.NotFound);

            return row;
        }

        ///<summary>
        ///List by identifiers
        ///</summary>
        ///<param name="ids">Identifiers List</param>
        ///<returns>List of Full Object ViewDocDocumentOrderPurchaseFullObject </returns>
        public Task<List<ViewDocDocumentOrderPurchaseFullObject>> GetSetByIds(List<int> ids)
        {
            // An inner join against the id list: ids with no matching row are dropped without
            // error, an empty list gives an empty result, and an id listed twice yields its row
            // twice, so ids {4, 4, 9} with only 4 present and active return two copies of row 4.
            var data = _context.Set<ViewDocDocumentOrderPurchaseFull>()
                .Join(ids, documentOrderPurchase => documentOrderPurchase.Id, idsObject => idsObject, (documentOrderPurchase, idsObject) => new { documentOrderPurchase, idsObject })
                .Where(x => x.documentOrderPurchase.Eid == _global.Eid && x.documentOrderPurchase.Active)
                .Select(x => x.documentOrderPurchase);

            // The mapper enumerates the query here, synchronously, so the returned task is already
            // completed and no database work happens after the method returns.
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentOrderPurchaseFullObject>>(data));
        }

        public Task<List<ViewDocDocumentOrderPurchaseObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and company/active filter as GetSetByIds, over the
            // ViewDocDocumentOrderPurchase set.
            var data = _context.Set<ViewDocDocumentOrderPurchase>()
                .Join(ids, documentOrderPurchase => documentOrderPurchase.Id, idsObject => idsObject, (documentOrderPurchase, idsObject) => new { documentOrderPurchase, idsObject })
                .Where(x => x.documentOrderPurchase.Eid == _global.Eid && x.documentOrderPurchase.Active)
                .Select(x => x.documentOrderPurchase);

            return Task.FromResult(_mapper.Map<List<ViewDocDocumentOrderPurchaseObject>>(data));
        }

        public Task<List<ViewDocDocumentOrderPurchaseBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same again over the base view; no ordering is applied, so results need not follow
            // the order of the ids passed in.
            var data = _context.Set<ViewDocDocumentOrderPurchaseBase>()
                .Join(ids, documentOrderPurchase => documentOrderPurchase.Id, idsObject => idsObject, (documentOrderPurchase, idsObject) => new { documentOrderPurchase, idsObject })
                .Where(x => x.documentOrderPurchase.Eid == _global.Eid && x.documentOrderPurchase.Active)
                .Select(x => x.documentOrderPurchase);

            return Task.FromResult(_mapper.Map<List<ViewDocDocumentOrderPurchaseBaseObject>>(data));
        }

        ///<summary>
        ///List all
        ///</summary>
        ///<param name="cmmKeyword">Filter by keyword</param>
        ///<param name="spName">Stored procedure name</param>
        ///<param name="foreignValue">Filter by Foreign identifier</param>
        ///<returns>List full Object ViewDocDocumentOrderPurchaseFullObject</returns>
        public async Task<List<ViewDocDocumentOrderPurchaseFullObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // GetAllData takes the arguments in the order spName, foreignValue, cmmKeyword, unlike
            // this method's parameter order, and its type argument picks which view is listed.
            var list = _mapper.Map<List<ViewDocDocumentOrderPurchaseFullObject>>(await GetAllData<ViewDocDocumentOrderPurchaseFull>(spName, foreignValue, cmmKeyword));
            return list;
        }

        public async Task<List<ViewDocDocumentOrderPurchaseObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var list = _mapper.Map<List<ViewDocDocumentOrderPurchaseObject>>(await GetAllData<ViewDocDocumentOrderPurchase>(spName, foreignValue, cmmKeyword));
            return list;
        }

        public async Task<List<ViewDocDocumentOrderPurchaseBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var list = _mapper.Map<List<ViewDocDocumentOrderPurchaseBaseObject>>(await GetAllData<ViewDocDocumentOrderPurchaseBase>(spName, foreignValue, cmmKeyword));
            return list;
        }

        ///<summary>
        ///Insert by Full Object
        ///</summary>
        ///<param name="input">Full Object ViewDocDocumentOrderPurchaseFullObject</param>
        ///<returns>Full Object ViewDocDocumentOrderPurchaseFullObject</returns>
        public async Task<ViewDocDocumentOrderPurchaseFullObject> Insert(ViewDocDocumentOrderPurchaseFullObject input)
        {
            // The single input goes through the bulk path as a one-element list, and an empty
            // result is reported as BadRequest instead of returning null.
            var data = (await BulkInsert(new List<ViewDocDocumentOrderPurchaseFullObject> { input })).FirstOrDefault();
            if (data == null)
                throw new ApiException(StatusCodeEnum.BadRequest);

            return data;
        }

        ///<summary>
        ///List bulk insert
        ///</summary>
        ///<param name="input">List of Full Object ViewDocDocumentOrderPurchaseFullObject</param>
        ///<returns>List of full Object ViewDocDocumentOrderPurchaseFullObject</returns>
        public async Task<List<ViewDocDocumentOrderPurchaseFullObject>> BulkInsert(List<ViewDocDocumentOrderPurchaseFullObject> input)
        {
            // The explicit type argument selects the base class's generic BulkInsert rather than
            // calling this method again, and its result is mapped back into a list of full
            // objects.
            var data = _mapper.Map<List<ViewDocDocumentOrderPurchaseFullObject>>(await BulkInsert<ViewDocDocumentOrderPurchaseFullObject>(input));
            return data;
        }

        ///<summary>
        ///Update by Identifier
        ///</summary>
        ///<param name="input">Full Object ViewDocDocumentOrderPurchaseFullObject</param>
        ///<returns>Void</returns>
        public async Task Update(ViewDocDocumentOrderPurchaseFullObject input)
        {
            // Existence check only: its result is discarded, but it throws NotFound when the id is
            // not an active row of the current company, which stops the update before any write.
            await GetById(input.Id);
            await BulkUpdate(new List<ViewDocDocumentOrderPurchaseFullObject> { input });
        }

        ///<summary>
        ///List bulk update
        ///</summary>
        ///<param name="input">List of Full Object ViewDocDocumentOrderPurchaseFullObject</param>
        ///<returns>Void</returns>
        public async Task BulkUpdate(List<ViewDocDocumentOrderPurchaseFullObject> input)
        {
            // Unlike Update, no existence check is made here, so each item is passed to the base
            // update as given.
            await BulkUpdate<ViewDocDocumentOrderPurchaseFullObject>(input);
        }

        ///<summary>
        ///Activate or deactivate by Identifier
        ///</summary>
        ///<param name="id">Identifier</param>
        ///<param name="active">Boolean active value</param>
        ///<returns>Void</returns>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to the current company but not to active rows, so an inactive
            // record of the current company can be reactivated.
            var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault();
            if (data == null)
                throw new ApiException(StatusCodeEnum.NotFound);
            // data.Id equals id at this point, since the lookup matched on it.
            await Active(data.Id, active);
        }
    }
}
