using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations {
    /// <summary>
    /// Data-access service for equipment item documents, in entity, full-view and basic-view
    /// shapes. Reads are scoped to the current company through _global.Eid.
    /// </summary>
    public class EquipmentItemDocumentService : BaseRepository<EquEquipmentItemDocument, ViewEquEquipmentItemDocument,
            ViewEquEquipmentItemDocumentBase, CYDEVEXContext> {

        #region Attributes

        private readonly ILogger<EquipmentItemDocumentService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        #endregion

        #region Constructor

        /// <summary>
        /// The base repository receives the same context and global, so base-class helpers and this
        /// class share one company scope.
        /// </summary>
        public EquipmentItemDocumentService(ILogger<EquipmentItemDocumentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global) {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion

        #region Get By [Return Objects]
       /// <summary>
        /// Retrieves a EquEquipmentItemDocumentObject by its unique ID, filtered by active status and company ID.
        /// </summary>
        /// <param name="id">The ID of the EquEquipmentItemDocument.</param>
        /// <returns>A task representing the asynchronous operation, containing the EquEquipmentItemDocumentObject.</returns>
        public async Task<EquEquipmentItemDocumentObject> GetById(int id) {
            // Every lookup is limited to the current company's Eid and to active records. A record
            // outside that scope is indistinguishable from a nonexistent one: both raise NotFound.
            var equipmentItemDocument = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            if (equipmentItemDocument == null) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            return equipmentItemDocument;
        }

        /// <summary>
        /// Retrieves a ViewEquEquipmentItemDocumentObject (full view) by its unique ID. Filtered by active status and company ID.
        /// </summary>
        /// <param name="id">The ID of the ViewEquEquipmentItemDocument.</param>
        /// <returns>A task representing the asynchronous operation, containing the ViewEquEquipmentItemDocumentObject.</returns>
        public async Task<ViewEquEquipmentItemDocumentObject> GetFullById(int id) {
            // Same company and active scope as GetById, read from the full view.
            var viewEquipmentItemDocument = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            if (viewEquipmentItemDocument == null) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            return viewEquipmentItemDocument;
        }

        /// <summary>
        /// Retrieves a ViewEquEquipmentItemDocumentBaseObject (basic view) by its unique ID. Filtered by active status and company ID.
        /// </summary>
        /// <param name="id">The ID of the ViewEquEquipmentItemDocument.</param>
        /// <returns>A task representing the asynchronous operation, containing the ViewEquEquipmentItemDocumentBaseObject.</returns>
        public async Task<ViewEquEquipmentItemDocumentBaseObject> GetBaseById(int id) {
            // Same company and active scope as GetById, read from the basic view.
            var viewBaseEquipmentItemDocument = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            if (viewBaseEquipmentItemDocument == null) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            return viewBaseEquipmentItemDocument;
        }

        /// <summary>
        /// Retrieves a set of EquEquipmentItemDocumentObjects by a list of IDs, filtered by active status and company ID.
        /// </summary>
        /// <param name="ids">The list of IDs.</param>
        /// <returns>A task representing the asynchronous operation, containing a list of EquEquipmentItemDocumentObjects.</returns>
        public Task<List<EquEquipmentItemDocumentObject>> GetSetByIds(List<int> ids) {
            // The query is built lazily and runs synchronously when the mapper enumerates it on
            // the next line. The method returns an already completed task rather than awaiting the
            // database. The join is on the caller's id list, so an id listed twice yields the same
            // record twice, and an empty list yields an empty result. Ids of other companies or of
            // inactive records are dropped without error.
            var equipmentItemDocuments = _context.Set<EquEquipmentItemDocument>()
                .Join(ids, equipmentItemDocument => equipmentItemDocument.Id, idsObject => idsObject, (equipmentItemDocument, idsObject) => new { equipmentItemDocument, idsObject })
                .Where(h => h.equipmentItemDocument.Eid == _global.Eid && h.equipmentItemDocument.Active)
                .Select(h => h.equipmentItemDocument);
            var mapEquipmentItemDocuments = _mapper.Map<List<EquEquipmentItemDocumentObject>>(equipmentItemDocuments);
            return Task.FromResult(mapEquipmentItemDocuments);
        }

        /// <summary>
        /// Retrieves a set of ViewEquEquipmentItemDocumentObjects (full view) by a list of IDs, filtered by active status and company ID.
        /// </summary>
        /// <param name="ids">The list of IDs.</param>
        /// <returns>A task representing the asynchronous operation, containing a list of ViewEquEquipmentItemDocumentObjects.</returns>
        public Task<List<ViewEquEquipmentItemDocumentObject>> GetFullSetByIds(List<int> ids) {
            // Same join-then-filter pattern as GetSetByIds, over the full view. Duplicate ids
            // repeat rows, and unmatched, foreign-company or inactive ids are silently omitted.
            var viewEquipmentItemDocuments = _context.Set<ViewEquEquipmentItemDocument>()
                .Join(ids, equipmentItemDocument => equipmentItemDocument.Id, idsObject => idsObject, (equipmentItemDocument, idsObject) => new { equipmentItemDocument, idsObject })
                .Where(h => h.equipmentItemDocument.Eid == _global.Eid && h.equipmentItemDocument.Active)
                .Select(h => h.equipmentItemDocument);
            var mapViewEquipmentItemDocuments = _mapper.Map<List<ViewEquEquipmentItemDocumentObject>>(viewEquipmentItemDocuments);
            return Task.FromResult(mapViewEquipmentItemDocuments);
        }

        /// <summary>
        /// Retrieves a set of ViewEquEquipmentItemDocumentBaseObjects (basic view) by a list of IDs, filtered by active status and company ID.
        /// </summary>
        /// <param name="ids">The list of IDs.</param>
        /// <returns>A task representing the asynchronous operation, containing a list of ViewEquEquipmentItemDocumentBaseObjects.</returns>
        public Task<List<ViewEquEquipmentItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids) {
            // Same pattern over the basic view. The query executes when it is mapped below, not
            // when it is declared.
            var baseViewEquipmentItemDocuments = _context.Set<ViewEquEquipmentItemDocumentBase>()
                .Join(ids, equipmentItemDocument => equipmentItemDocument.Id, idsObject => idsObject, (equipmentItemDocument, idsObject) => new { equipmentItemDocument, idsObject })
                .Where(h => h.equipmentItemDocument.Eid == _global.Eid && h.equipmentItemDocument.Active)
                .Select(h => h.equipmentItemDocument);
            var mapBaseViewEquipmentItemDocuments = _mapper.Map<List<ViewEquEquipmentItemDocumentBaseObject>>(baseViewEquipmentItemDocuments);
            return Task.FromResult(mapBaseViewEquipmentItemDocuments);
        }
        #endregion

        #region Get All

        /// <summary>
        /// Retrieves all EquEquipmentItemDocumentObjects.
        /// </summary>
        /// <param name="cmmKeyword">A keyword for query parameters.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional foreign key value.</param>
        /// <returns>A task representing the asynchronous operation, containing a list of EquEquipmentItemDocumentObjects.</returns>
        public async Task<List<EquEquipmentItemDocumentObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null) {
            // When spName is null, the listing comes from the base GetAllData helper, with
            // foreignValue and cmmKeyword passed through unchanged.
            var equipmentItemDocuments = await GetAllData<EquEquipmentItemDocument>(spName, foreignValue, cmmKeyword);
            var mapEquipmentItemDocuments = _mapper.Map<List<EquEquipmentItemDocumentObject>>(equipmentItemDocuments);
            return mapEquipmentItemDocuments;
        }

        /// <summary>
        /// Retrieves all ViewEquEquipmentItemDocumentObjects (full view).
        /// </summary>
        /// <param name="cmmKeyword">A keyword for query parameters.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional foreign key value.</param>
        /// <returns>A task representing the asynchronous operation, containing a list of ViewEquEquipmentItemDocumentObjects.</returns>
        public async Task<List<ViewEquEquipmentItemDocumentObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null) {
            var viewEquipmentItemDocuments = await GetAllData<ViewEquEquipmentItemDocument>(spName, foreignValue, cmmKeyword);
            var mapViewEquipmentItemDocuments = _mapper.Map<List<ViewEquEquipmentItemDocumentObject>>(viewEquipmentItemDocuments);
            return mapViewEquipmentItemDocuments;
        }

        /// <summary>
        /// Retrieves all ViewEquEquipmentItemDocumentBaseObjects (basic view).
        /// </summary>
        /// <param name="cmmKeyword">A keyword for query parameters.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional foreign key value.</param>
        /// <returns>A task representing the asynchronous operation, containing a list of ViewEquEquipmentItemDocumentBaseObjects.</returns>
        public async Task<List<ViewEquEquipmentItemDocumentBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null) {
            var baseViewEquipmentItemDocuments = await GetAllData<ViewEquEquipmentItemDocumentBase>(spName, foreignValue, cmmKeyword);
            var mapBaseViewEquipmentItemDocuments = _mapper.Map<List<ViewEquEquipmentItemDocumentBaseObject>>(baseViewEquipmentItemDocuments);
            return mapBaseViewEquipmentItemDocuments;
        }
        #endregion

        #region Insert / Update

        /// <summary>
        /// Inserts a new EquEquipmentItemDocument.
        /// </summary>
        /// <param name="input">The EquEquipmentItemDocumentObject to insert.</param>
        /// <returns>A task representing the asynchronous operation, containing the inserted EquEquipmentItemDocumentObject.</returns>
        public async Task<EquEquipmentItemDocumentObject> Insert(EquEquipmentItemDocumentObject input) {
            // The single record goes through the bulk path as a one-element list. An empty result
            // is reported as BadRequest instead of returning null.
            var insertRes = (await BulkInsert([input])).FirstOrDefault();
            if (insertRes == null) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
            return insertRes;
        }

        /// <summary>
        /// Inserts multiple EquEquipmentItemDocuments.
        /// </summary>
        /// <param name="input">The list of EquEquipmentItemDocumentObjects to insert.</param>
        /// <returns>A task representing the asynchronous operation, containing the inserted list of EquEquipmentItemDocumentObjects.</returns>
        public async Task<List<EquEquipmentItemDocumentObject>> BulkInsert(List<EquEquipmentItemDocumentObject> input) {
            // The base-class generic BulkInsert does the write, and its result is mapped back to
            // the object type.
            var mapEquipmentItemDocumentsObject = _mapper.Map<List<EquEquipmentItemDocumentObject>>(await BulkInsert<EquEquipmentItemDocumentObject>(input));
            return mapEquipmentItemDocumentsObject;
        }

        /// <summary>
        /// Updates an existing EquEquipmentItemDocument.
        /// </summary>
        /// <param name="input">The EquEquipmentItemDocumentObject to update.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task Update(EquEquipmentItemDocumentObject input) {
            // Looked up first so that an id that is missing, belongs to another company or is
            // inactive fails with NotFound before anything is written. BulkUpdate on its own does
            // no such check.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Updates multiple existing EquEquipmentItemDocuments.
        /// </summary>
        /// <param name="input">The list of EquEquipmentItemDocumentObjects to update.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task BulkUpdate(List<EquEquipmentItemDocumentObject> input) {
            // No company or existence check happens here. Callers that need one, like Update, must
            // check before calling.
            await BulkUpdate<EquEquipmentItemDocumentObject>(input);
        }

        /// <summary>
        /// Sets the active status of an EquEquipmentItemDocument by its ID.
        /// </summary>
        /// <param name="id">The ID of the EquEquipmentItemDocument.</param>
        /// <param name="active">The new active status.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task SetActiveById(int id, bool active) {
            // Resolves the record within the current company, active or not, so the company and
            // existing-record checks apply before the active flag changes.
            var equipmentItemDocument = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault();
            if (equipmentItemDocument == null) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(equipmentItemDocument.Id, active);
        }
        #endregion
    }
}
