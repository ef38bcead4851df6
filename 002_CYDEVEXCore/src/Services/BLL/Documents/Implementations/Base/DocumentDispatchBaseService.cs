/*
 * Handles dispatch documents: it reads and inserts rows in the document-dispatch table and builds
 * a complete dispatch in AddDispatchment. It inherits the BLL DocumentService chain, so the new
 * dispatch reuses AddItemsToDocument and ChangeStatus from there. AddDispatchment runs in a fixed
 * order: resolve the state, insert the header and add its items, then update stock and change the
 * status concurrently.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using static CYDEVEX.Core.Models.Document.ChangeStatus;
using static CYDEVEX.Core.Models.Document.Dispatch.AddDispatchment;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base;
using CYDEVEX.Core.Services.BLL.Inventory.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;
using System.Net.WebSockets;
using IStorageService = CYDEVEX.Core.Services.BLL.Inventory.Interfaces.IStorageService;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations.Base
{
    public class DocumentDispatchBaseService : DocumentService, IDocumentDispatchBaseService
    {
        #region Property

        private readonly ILogger<DocumentDispatchBaseService> _logger;
        private readonly Core.Services.DAL.Interfaces.IDocumentDispatchService _documentDispatchService;
        private readonly IStorageService _storageService;
        #endregion

        public DocumentDispatchBaseService(
            ILogger<DocumentDispatchBaseService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            IDocumentItemService documentItemService,
            Core.Services.DAL.Interfaces.IDocumentDispatchService documentDispatchService,
            IStateTypeDocumentService stateTypeDocumentService,
            ISubtypeDocumentService subTypeDocumentService,
            IStorageService storageService
        ) : base(logger, mapper, dataBaseRepository, projectSettingsOptions, documentItemService, stateTypeDocumentService, subTypeDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentDispatchService = documentDispatchService ?? throw new ArgumentNullException(nameof(documentDispatchService));
            _storageService = storageService ?? throw new ArgumentNullException(nameof(_storageService));
        }

        #region GET

        /// <summary>
        /// Reads through the dispatch data service rather than the inherited document lookup. A
        /// missing dispatch throws ArgumentNullException instead of returning null.
        /// </summary>
        public async Task<ViewDocDocumentDispatchFullObject> GetById(int id)
        {
            var documentDispatchTask = await _documentDispatchService.GetById(id, false);

            return documentDispatchTask ?? throw new ArgumentNullException(nameof(documentDispatchTask));
        }

        #endregion

        #region Insert
        /// <summary>
        /// The row returned by the repository replaces the argument, so callers must use the
        /// returned object, for example to read its new Id.
        /// </summary>
        public async Task<ViewDocDocumentDispatchFullObject> Insert(ViewDocDocumentDispatchFullObject input)
        {
            input = await _dataBaseRepository.Insert<ViewDocDocumentDispatchFullObject>("document-dispatch", input);

            return input;
        }

        public async Task<List<ViewDocDocumentDispatchFullObject>> BulkInsert(List<ViewDocDocumentDispatchFullObject> input)
        {
            var dispatchData = await _dataBaseRepository.BulkInsert<List<ViewDocDocumentDispatchFullObject>>("document-dispatch", input);

            return dispatchData;
        }
        #endregion

        #region 

        /// <summary>
        /// Creates a dispatch under a parent document. The state is resolved by the code CER within
        /// the dispatch subtype. It serves as the header's initial state and is also passed to
        /// ChangeStatus, which records it in the history.
        /// </summary>
        public async Task<ViewDocDocumentDispatchFullObject> AddDispatchment(Core.Models.Document.Dispatch.AddDispatchment.Input input)
        {
            var stateTypeDocument = await _stateTypeDocumentService.GetByCodeAndSubtypeDocument("CER", input.IdSubtypeDocumentDispatch);

            // Prefix, DocumentDispatch and Identifier start empty. Only the parent, state,
            // subtype, client and branch come from the input.
            var documentDispatch = new ViewDocDocumentDispatchFullObject()
            {
                Prefix = string.Empty,
                DocumentDispatch = string.Empty,
                Identifier = string.Empty,
                IdDocument = input.IdParentDocument,
                IdStateTypeDocument = stateTypeDocument.Id,
                IdSubtypeDocument = input.IdSubtypeDocumentDispatch,
                IdThirdClient = input.IdThirdClient,
                IdBranch = input.IdBranch
            };

            // The header must be inserted first, because the item insert and the status change
            // both need its generated Id.
            documentDispatch = await Insert(documentDispatch);  //Creando Registro de Documentod ispatch
            await AddItemsToDocument(documentDispatch.Id, input.ItemsDocument);  //Insertar item del Despacho.

            var itemsTask = new List<Task>(); //Descontar del inventario

            // Makes one UpdateStock call per item, keyed by catalog and storage and using
            // AmountExecuted. All the calls are started together rather than awaited one by one.
            itemsTask.AddRange(input.ItemsDocument.Select(x => _storageService.UpdateStock(x.IdCatalog, x.IdStorage, x.AmountExecuted)));

            // ChangeStatus starts while the stock updates are still running. Both the stock tasks
            // and the status change are awaited before the dispatch is returned.
            var changeStatusTask = ChangeStatus(new Core.Models.Document.ChangeStatus.Input()
            {
                IdDocument = documentDispatch.Id,
                IdStateTypeDocument = stateTypeDocument.Id
            });

            await Task.WhenAll(itemsTask);
            await changeStatusTask;

            return documentDispatch;
        }
        #endregion
    }
}
