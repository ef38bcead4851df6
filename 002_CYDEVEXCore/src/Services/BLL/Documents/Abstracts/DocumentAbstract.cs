/*
 * Adds document workflow operations on top of the data-access DocumentService: changing a
 * document's state, logging that change to a history table, and storing suggested pending
 * documents. Subclasses reach the item, state-type and subtype services through the getters, and
 * all writes go through the inherited _dataBaseRepository. ChangeStatus checks the requested state
 * against the document's subtype before it updates the document and then appends history, in that
 * order. AddSuggesteds resolves subtypes in one lookup, builds the rows in parallel and stores
 * them in a single bulk insert.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Models.Document;
using static CYDEVEX.Core.Models.Document.ChangeStatus;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.DAL.Implementations;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Net.WebSockets;

namespace CYDEVEX.Core.Services.BLL.Documents.Abstracts
{
    public abstract class DocumentAbstract : Core.Services.DAL.Implementations.DocumentService
    {
        #region Property

        protected readonly IDocumentItemService _documentItemService;
        protected readonly IStateTypeDocumentService _stateTypeDocumentService;
        protected readonly ISubtypeDocumentService _subTypeDocumentService;

        #endregion

        public DocumentAbstract(
            ILogger<DocumentAbstract> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            IDocumentItemService documentItemService,
            IStateTypeDocumentService stateTypeDocumentService,
            ISubtypeDocumentService subTypeDocumentService
        ) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
            _documentItemService = documentItemService ?? throw new ArgumentNullException(nameof(documentItemService));
            _stateTypeDocumentService = stateTypeDocumentService ?? throw new ArgumentNullException(nameof(stateTypeDocumentService));
            _subTypeDocumentService = subTypeDocumentService ?? throw new ArgumentNullException(nameof(subTypeDocumentService));
        }
       
        #region GETS

        public IDocumentItemService GetDocumentItem(){ return _documentItemService; }

        public IStateTypeDocumentService GetStateTypeDocument() { return _stateTypeDocumentService; }

        public ISubtypeDocumentService GetSubtypeDocument() { return _subTypeDocumentService; }

        /// <summary>
        /// Moves a document to a new state. The document is read with the inherited GetById, and a
        /// missing one throws ArgumentNullException named IdDocument before anything is written.
        /// </summary>
        public async Task ChangeStatus(Input input)
        {
            var foundDocument = await GetById(input.IdDocument, false);

            var document = foundDocument ?? throw new ArgumentNullException(nameof(input.IdDocument));

            // Both lookups are started before the single await below, so the state type and the
            // document's subtype are fetched concurrently.
            var stateTypeDocumentTask = _stateTypeDocumentService.GetById(input.IdStateTypeDocument, false);
            var subtypeDocumentTask = _subTypeDocumentService.GetById(document.IdSubtypeDocument, false);

            await Task.WhenAll(stateTypeDocumentTask, subtypeDocumentTask);

            // A state is accepted only when it belongs to the same document type as the document's
            // subtype. For example, subtype type 4 with state type 4 passes, while 4 against 7
            // throws BadRequest. The comparison is between nullable values, so a null result on
            // either side takes part as null.
            if (subtypeDocumentTask?.Result?.IdTypeDocument != stateTypeDocumentTask?.Result?.IdTypeDocument)
                throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest, "Result");

            document.IdStateTypeDocument = input.IdStateTypeDocument;

            // The document row is updated before the history row is added, so a failed update
            // leaves no history entry for the new state.
            await _dataBaseRepository.Update("document", document);
            await AddDocumentHistory(document.Id, input.IdStateTypeDocument);
        }
        #endregion

        #region INSERTS
        /// <summary>
        /// Turns suggestions grouped by subtype into pending-document rows for one document and
        /// technical report. Subtype ids are de-duplicated before a single GetSetByIds call. Each
        /// row's IdTypeDocument comes from the matching subtype, and a subtype missing from that
        /// set makes First throw InvalidOperationException.
        /// </summary>
        public async Task<List<DocPendingDocumentObject>> AddSuggesteds(int idDocument, int idTechnicalReport, List<SuggestedBySubtypeDocument> suggesteds)
        {
            var suggestedsDocument = new List<DocPendingDocumentObject>();
            var subtypesDocument = await _subTypeDocumentService.GetSetByIds(suggesteds
                .GroupBy(x => new { x.IdSubtypeDocument })
                .Select(x => x.Key.IdSubtypeDocument).ToList());
            
            // Suggestions are mapped in parallel, so the order of rows in the combined list is not
            // fixed. The lock serialises AddRange because List<T> does not support concurrent
            // writes.
            Parallel.ForEach(suggesteds, (suggested) =>
            {
                var pendingDocuments = suggested.Items.Select(x => new DocPendingDocumentObject()
                {
                    IdDocument = idDocument,
                    IdCatalog = x.IdCatalog,
                    Amount = x.Amount,
                    IdReportTechnical = idTechnicalReport,
                    IdTypeDocument = subtypesDocument.First(c=> c.Id == suggested.IdSubtypeDocument).IdTypeDocument,
                    PendingDocument = suggested.Notes
                }).ToList();

                lock (suggestedsDocument)
                {
                    suggestedsDocument.AddRange(pendingDocuments);
                }
            });

            var result = await BulkInsertSuggested(suggestedsDocument);
            return result;
        }
        public async Task<DocPendingDocumentObject> InsertSuggested(DocPendingDocumentObject input)
        {
            var documentSuggested = await _dataBaseRepository.Insert<DocPendingDocumentObject>("pending-document", input);

            return documentSuggested;
        }
        public async Task<List<DocPendingDocumentObject>> BulkInsertSuggested(List<DocPendingDocumentObject> input)
        {
            var documentSuggested = await _dataBaseRepository.BulkInsert<List<DocPendingDocumentObject>>("pending-document", input);

            return documentSuggested;
        }

        /// <summary>
        /// Appends one state-change entry for a document and returns the new row's Id. ChangeStatus
        /// passes neither a reason nor notes, so the defaults of 0 and an empty string are stored,
        /// with notes going into Grades.
        /// </summary>
        public async Task<int> AddDocumentHistory(int idDocument, int idStateTypeDocument, int idStatusReason = 0, string notes = "")
        {
            var documentHistory = new DocDocumentStateTypeDocumentObject()
            {
                DocumentStateTypeDocument = string.Empty,
                IdDocument = idDocument,
                IdStateTypeDocument = idStateTypeDocument,
                IdReasonstate = idStatusReason,
                Grades = notes
            };

            var response =await _dataBaseRepository.Insert<DocDocumentStateTypeDocumentObject>("document-state-type-document", documentHistory);

            return response.Id;
        }
        #endregion
    }
}
