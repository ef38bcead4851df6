/*
 * Exposes lookup, listing, insert, update and activation for document state type document records
 * on top of the generic BaseRepository. Each read comes in three shapes (the entity, a full view
 * and a base view), and each shape has a single-id, id-set and list variant whose results are
 * mapped with AutoMapper to transport objects. Tenant scoping reads _global.Eid each time a query
 * is built. Insert and Update pass through the bulk methods, and Update first checks that the row
 * exists through GetById.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Record service scoped by Eid. Every read by id, and the existence check in Update, match
    /// only active rows of the current tenant.
    /// </summary>
    public class DocumentStateTypeDocumentService : BaseRepository<DocDocumentStateTypeDocument, ViewDocDocumentStateTypeDocument, ViewDocDocumentStateTypeDocumentBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentStateTypeDocumentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Source of the Eid used in every tenant filter below; the same instance is also handed to
        /// the base class.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DocumentStateTypeDocumentService(ILogger<DocumentStateTypeDocumentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // These null checks run after the base constructor, which has already received context
            // and global unchecked.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Methods get

        public async Task<DocDocumentStateTypeDocumentObject> GetById(int id)
        {
            // An empty match gives null from FirstOrDefault and becomes NotFound, so inactive rows
            // and rows of another tenant are rejected the same way as missing ids. If more than
            // one row matched, only the first is returned.
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            return result;
        }

        public async Task<ViewDocDocumentStateTypeDocumentObject> GetFullById(int id)
        {
            var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            return result;
        }

        public async Task<ViewDocDocumentStateTypeDocumentBaseObject> GetBaseById(int id)
        {
            var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            return result;
        }

        public Task<List<DocDocumentStateTypeDocumentObject>> GetSetByIds(List<int> ids)
        {
            // Joins the table against the in-memory id list, so each occurrence of an id yields
            // one row. For example, ids [5, 5, 9] where 9 is inactive returns row 5 twice and
            // nothing for 9. Unmatched ids are dropped without error, and an empty list gives an
            // empty result. ToList runs the query synchronously, and Task.FromResult only wraps
            // the finished list.
            var result = _context.Set<DocDocumentStateTypeDocument>()
                .Join(ids, documentStateTypeDocument => documentStateTypeDocument.Id, idsObject => idsObject, (documentStateTypeDocument, idsObject) => new { documentStateTypeDocument, idsObject })
                .Where(x => x.documentStateTypeDocument.Eid == _global.Eid && x.documentStateTypeDocument.Active)
                .Select(x => x.documentStateTypeDocument)
                .ToList();
            return Task.FromResult(_mapper.Map<List<DocDocumentStateTypeDocumentObject>>(result));
        }

        public Task<List<ViewDocDocumentStateTypeDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, but over the full view set, so duplicate ids
            // also repeat rows here.
            var result = _context.Set<ViewDocDocumentStateTypeDocument>()
                .Join(ids, documentStateTypeDocument => documentStateTypeDocument.Id, idsObject => idsObject, (documentStateTypeDocument, idsObject) => new { documentStateTypeDocument, idsObject })
                .Where(x => x.documentStateTypeDocument.Eid == _global.Eid && x.documentStateTypeDocument.Active)
                .Select(x => x.documentStateTypeDocument)
                .ToList();
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentStateTypeDocumentObject>>(result));
        }

        public Task<List<ViewDocDocumentStateTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same pattern over the base view set, with the same duplicate and missing-id
            // behaviour.
            var result = _context.Set<ViewDocDocumentStateTypeDocumentBase>()
                .Join(ids, documentStateTypeDocument => documentStateTypeDocument.Id, idsObject => idsObject, (documentStateTypeDocument, idsObject) => new { documentStateTypeDocument, idsObject })
                .Where(x => x.documentStateTypeDocument.Eid == _global.Eid && x.documentStateTypeDocument.Active)
                .Select(x => x.documentStateTypeDocument)
                .ToList();
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentStateTypeDocumentBaseObject>>(result));
        }

        public async Task<List<DocDocumentStateTypeDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Arguments are passed in a different order from this method's parameters: spName,
            // then foreignValue, then cmmKeyword.
            return _mapper.Map<List<DocDocumentStateTypeDocumentObject>>(await GetAllData<DocDocumentStateTypeDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocDocumentStateTypeDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocDocumentStateTypeDocumentObject>>(await GetAllData<ViewDocDocumentStateTypeDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocDocumentStateTypeDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocDocumentStateTypeDocumentBaseObject>>(await GetAllData<ViewDocDocumentStateTypeDocumentBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion Methods get

        #region Methods Executes

        public async Task<DocDocumentStateTypeDocumentObject> Insert(DocDocumentStateTypeDocumentObject input)
        {
            // Wraps the single input in a one-element list for the bulk path. If that path returns
            // nothing, the call ends in BadRequest rather than returning null.
            var response = (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
            return response;
        }

        public async Task<List<DocDocumentStateTypeDocumentObject>> BulkInsert(List<DocDocumentStateTypeDocumentObject> input)
        {
            // The base generic BulkInsert result is mapped again into the list type this method
            // returns.
            var result = _mapper.Map<List<DocDocumentStateTypeDocumentObject>>(await BulkInsert<DocDocumentStateTypeDocumentObject>(input));
            return result;
        }

        public async Task Update(DocDocumentStateTypeDocumentObject input)
        {
            // The result is discarded; the call is made for its NotFound throw, which stops
            // updates to ids that are missing, inactive or owned by another tenant.
            _ = await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<DocDocumentStateTypeDocumentObject> input)
        {
            // Unlike Update, this path makes no existence or tenant check of its own before
            // delegating to the base update.
            await BulkUpdate<DocDocumentStateTypeDocumentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Loads the record through the tenant filter only, not the active one, before toggling
            // it. That means an inactive record can be found here to switch back on; a missing or
            // foreign-tenant id throws NotFound.
            var respuesta = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the Id of the loaded record, which equals the requested id because the filter
            // matched on it.
            await Active(respuesta.Id, active);
        }

        #endregion Methods Executes
    }
}
