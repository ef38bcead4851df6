/*
 * Concrete BLL document service that inserts and updates rows in the document table. It also adds
 * line items to an existing document and keeps the document's money totals in step with them. The
 * dispatch and workorder services reuse AddItemsToDocument, so their documents accumulate totals
 * the same way.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.OpenApi.Any;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Abstracts;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations
{
    public class DocumentService : DocumentAbstract, Core.Services.BLL.Documents.Interfaces.IDocumentService
    {
        #region Property

        private readonly ILogger<DocumentService> _logger;

        #endregion

        public DocumentService(
            ILogger<DocumentService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            IDocumentItemService documentItemService,
            IStateTypeDocumentService stateTypeDocumentService,
            ISubtypeDocumentService subtypeDocumentService
        ) : base(logger, mapper, dataBaseRepository, projectSettingsOptions, documentItemService, stateTypeDocumentService, subtypeDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// Clears any Id the caller set before handing the object to the repository, and returns
        /// whatever the repository returns.
        /// </summary>
        public async Task<DocDocumentObject> Insert(DocDocumentObject input)
        {
            input.Id = 0;
            var document = await _dataBaseRepository.Insert<DocDocumentObject>("document", input);

            return document;
        }

        public async Task Update(DocDocumentObject input)
        {
            await _dataBaseRepository.Update("document", input);
        }

        /// <summary>
        /// Adds items to a document and folds their amounts into its totals. A missing document
        /// throws ArgumentNullException. The items pass through PrepareItems with the document
        /// before their amounts are summed.
        /// </summary>
        public async Task<(DocDocumentObject, List<DocItemDocumentObject>)> AddItemsToDocument(int idDocument, List<DocItemDocumentObject> items)
        {
            var foundDocument = await GetById(idDocument, false);
            var document = foundDocument ?? throw new ArgumentNullException(); // Si el documento no existe entonces deve lanzar una e
            items = await _documentItemService.PrepareItems(items, document);

            #region Montir valores de documento.

            // Totals are added to, not replaced, so sending the same items twice counts them
            // twice. Executed and planned figures are kept apart. For example, Total 100 and Cost
            // 60 plus items with TotalExecuted 50 and CostExecuted 20 give Total 150, Cost 80 and
            // Costeffectiveness 70.
            document.Subtotal += (double)items.Sum(x => x.SubtotalExecuted);
            document.Discount += (double)items.Sum(x => x.DiscExecuted);
            document.Iva += (double)items.Sum(x => x.IvaExecuted);
            document.Total += (double)items.Sum(x => x.TotalExecuted);
            document.Cost += items.Sum(x => x.CostExecuted);

            document.SubtotalPlanned += (double)items.Sum(x => x.SubtotalPlanned);
            document.DiscountPlanned += (double)items.Sum(x => x.DiscPlanned);
            document.IvaPlanned += (double)items.Sum(x => x.IvaPlanned);
            document.TotalPlanned += (double)items.Sum(x => x.TotalPlanned);
            document.CostPlanned += items.Sum(x => x.CostPlanned);

            // The margin is recomputed from the accumulated executed Total and Cost only; the
            // planned figures do not feed it.
            document.Costeffectiveness = document.Total - document.Cost;
            #endregion

            // The item insert and the document update run concurrently. The returned tuple holds
            // the updated document and the items as returned by the bulk insert.
            var newItemsTask = _documentItemService.BulkInsert(items);
            var updateTask = Update(document);

            await Task.WhenAll(newItemsTask, updateTask);

            return (document, newItemsTask.Result);
        }
    }
}
