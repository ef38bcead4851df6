        /*
         * Gives data access to pending-document item document records on top of the generic base
         * repository, and returns mapped object models in three shapes: the table entity, a full
         * view and a base view. Reads keep only rows whose Eid equals the current Global.Eid, and
         * all but the lookup in SetActiveById also require Active. Single-id reads throw
         * ApiException NotFound when nothing matches, while set reads return whatever matches.
         * Writes go through the base bulk insert, update and Active helpers, and Insert and Update
         * wrap their input in a one-element list to reuse the bulk path.
         */
        using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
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
    public class PendingDocumentDocItemDocumentService : BaseRepository<DocPendingDocumentDocItemDocument, ViewDocPendingDocumentDocItemDocument, ViewDocPendingDocumentDocItemDocumentBase, CYDEVEXContext>
    {
        private readonly ILogger<PendingDocumentDocItemDocumentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every read in this class filters on, so results depend on the
        /// company set for the current scope.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Converts entity and view rows into the object models that callers receive.
        /// </summary>
        private readonly IMapper _mapper;

        public PendingDocumentDocItemDocumentService(ILogger<PendingDocumentDocItemDocumentService> logger, CYDEVEXContext context,
            Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region REFERENCE FUNCTIONS

        /// <summary>
        /// A match needs the same id, the current Eid and Active all at once, so an inactive row or
        /// another company's row gives NotFound, never null.
        /// </summary>
        public async Task<DocPendingDocumentDocItemDocumentObject> GetById(int id)
        { 
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound); 
        }

        /// <summary>
        /// Uses the same id, Eid and Active rule as GetById, but reads the full view instead of the
        /// table.
        /// </summary>
        public async Task<ViewDocPendingDocumentDocItemDocumentObject> GetFullById(int id)
        {
            var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        /// <summary>
        /// Uses the same rule again, against the base view.
        /// </summary>
        public async Task<ViewDocPendingDocumentDocItemDocumentBaseObject> GetBaseById(int id)
        {
            var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The inner join drops any id with no active row in the current Eid, so an empty or
        /// unmatched list gives an empty result, and an id listed twice, as in [5, 5], returns row
        /// 5 twice; no ordering is applied.
        /// </summary>
        public Task<List<DocPendingDocumentDocItemDocumentObject>> GetSetByIds(List<int> ids)
        {
            var data = from pendingDocumentDocItemDocument in _context.Set<DocPendingDocumentDocItemDocument>()
                       join idsObject in ids
                           on pendingDocumentDocItemDocument.Id equals idsObject
                       where pendingDocumentDocItemDocument.Eid == _global.Eid && pendingDocumentDocItemDocument.Active
                       select pendingDocumentDocItemDocument;

            // The query is enumerated while it is mapped, so the work runs synchronously and the
            // returned task is already complete.
            return Task.FromResult(_mapper.Map<List<DocPendingDocumentDocItemDocumentObject>>(data));
        }

        /// <summary>
        /// Joins against the full view with the same Eid, Active and duplicate rules as
        /// GetSetByIds.
        /// </summary>
        public Task<List<ViewDocPendingDocumentDocItemDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            var data = from pendingDocumentDocItemDocument in _context.Set<ViewDocPendingDocumentDocItemDocument>()
                       join idsObject in ids
                           on pendingDocumentDocItemDocument.Id equals idsObject
                       where pendingDocumentDocItemDocument.Eid == _global.Eid && pendingDocumentDocItemDocument.Active
                       select pendingDocumentDocItemDocument;

            return Task.FromResult(_mapper.Map<List<ViewDocPendingDocumentDocItemDocumentObject>>(data));
        }

        /// <summary>
        /// Joins against the base view with the same rules.
        /// </summary>
        public Task<List<ViewDocPendingDocumentDocItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var data = from pendingDocumentDocItemDocument in _context.Set<ViewDocPendingDocumentDocItemDocumentBase>()
                       join idsObject in ids
                           on pendingDocumentDocItemDocument.Id equals idsObject
                       where pendingDocumentDocItemDocument.Eid == _global.Eid && pendingDocumentDocItemDocument.Active
                       select pendingDocumentDocItemDocument;

            return Task.FromResult(_mapper.Map<List<ViewDocPendingDocumentDocItemDocumentBaseObject>>(data));
        }

        /// <summary>
        /// Passes the arguments to the base GetAllData in a different order from this signature
        /// (spName, foreignValue, cmmKeyword), so a change here must keep that order.
        /// </summary>
        public async Task<List<DocPendingDocumentDocItemDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<DocPendingDocumentDocItemDocumentObject>>(await this.GetAllData<DocPendingDocumentDocItemDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocPendingDocumentDocItemDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocPendingDocumentDocItemDocumentObject>>(await this.GetAllData<ViewDocPendingDocumentDocItemDocument>(spName, foreignValue, cmmKeyword));
        }
        public async Task<List<ViewDocPendingDocumentDocItemDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocPendingDocumentDocItemDocumentBaseObject>>(await this.GetAllData<ViewDocPendingDocumentDocItemDocumentBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region COMMAND FUNCTIONS
        public async Task<DocPendingDocumentDocItemDocumentObject> Insert(DocPendingDocumentDocItemDocumentObject input)
        {
            // Takes the first mapped row from the bulk path and throws BadRequest if that path
            // returns nothing.
            return (await BulkInsert(new List<DocPendingDocumentDocItemDocumentObject>() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocPendingDocumentDocItemDocumentObject>> BulkInsert(List<DocPendingDocumentDocItemDocumentObject> input)
        {
            // The explicit type argument selects the generic base method, not this overload, so
            // the call does not recurse.
            return _mapper.Map<List<DocPendingDocumentDocItemDocumentObject>>(await this.BulkInsert<DocPendingDocumentDocItemDocumentObject>(input));
        }

        public async Task Update(DocPendingDocumentDocItemDocumentObject input)
        {
            // GetById throws NotFound when the id is not an active row of the current Eid, so no
            // update is attempted for such input.
            var entity = await GetById(input.Id);
            await BulkUpdate(new List<DocPendingDocumentDocItemDocumentObject>() { input });
        }

        public async Task BulkUpdate(List<DocPendingDocumentDocItemDocumentObject> input)
        {
            // The list goes straight to the base helper, and this path does not run the existence
            // and Eid lookup that Update does.
            await this.BulkUpdate<DocPendingDocumentDocItemDocumentObject>(input);
        }

        /// <summary>
        /// Only a record of the current company, active or not, can be toggled. Any other id throws
        /// NotFound before anything is written, and an inactive row can be switched back on
        /// through this method.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }

        #endregion
    }
}
