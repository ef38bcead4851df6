/*
 * Stores item documents through the database repository under the "item-document" key, one at a
 * time or as a list, and prices document items before they are saved. PrepareItems collects the
 * items' catalog ids, fetches catalog data and stock records concurrently, then fills in each
 * item's document link, description, unit price, subtotal, tax, total and cost in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.DAL.Implementations;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations;

/// <summary>Service class - Service to manage items documents.</summary>
public class DocumentItemService : IDocumentItemService
{
    private readonly ILogger<DocumentItemService> _logger;
    private readonly IItemDocumentService _documentItemService;
    private readonly DataBaseRepository _dataBaseRepository;
    private readonly ICatalogService _catalogService;
    private readonly IStorageService _storageService;

    /// <summary>
    /// Each dependency is required; a null argument throws ArgumentNullException before any field
    /// is set.
    /// </summary>
    public DocumentItemService(ILogger<DocumentItemService> logger,
        IItemDocumentService documentItemService,
        DataBaseRepository dataBaseRepository,
        ICatalogService catalogService,
        IStorageService storageService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentItemService = documentItemService ?? throw new ArgumentNullException(nameof(documentItemService));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _catalogService = catalogService ?? throw new ArgumentNullException(nameof(catalogService));
        _storageService = storageService ?? throw new ArgumentNullException(nameof(storageService));
    }

    /// <summary>Inserts an item document into the database</summary>
    /// <param name="input">Schema data</param>
    /// <returns>Returns object</returns>
    public async Task<DocItemDocumentObject> Insert(DocItemDocumentObject input)
    {
        // Returns whatever object the repository hands back for the insert, not the input
        // instance.
        DocItemDocumentObject output = await this._dataBaseRepository.Insert<DocItemDocumentObject>("item-document", input);
        return output;
    }

    /// <summary>Inserts a list of item documents into the database</summary>
    /// <param name="input">Schema data</param>
    /// <returns>Returns object</returns>
    public async Task<List<DocItemDocumentObject>> BulkInsert(List<DocItemDocumentObject> input)
    {
        var response = await this._dataBaseRepository.BulkInsert<List<DocItemDocumentObject>>("item-document", input);
        return response;
    }

    /// <summary>
    /// Mutates the given items and returns the same list, so callers holding the list see the new
    /// values.
    /// </summary>
    public async Task<List<DocItemDocumentObject>> PrepareItems(List<DocItemDocumentObject> items, DocDocumentObject document)
    {
        var catalogIds = new List<int>();
        // Only positive catalog ids are looked up, yet every item is later matched by catalog, so
        // an item whose id finds no catalog makes First throw InvalidOperationException.
        catalogIds.AddRange(items.Select(x => x.IdCatalog).Where(x => x > 0));

        var catalogsTask = this._catalogService.GetFullSetByIds(catalogIds);
        var stocksTask = this._storageService.GetStockByIdsCatalog(catalogIds);

        // Both lookups run together; once WhenAll completes, reading Result no longer blocks.
        await Task.WhenAll(catalogsTask, stocksTask);

        var catalogs = catalogsTask.Result;
        var stocks = stocksTask.Result;

        // Each iteration writes only to its own item and only reads the shared catalog and stock
        // lists.
        Parallel.ForEach(items, (documentItem) => 
        {
            var catalog = catalogs.First(x => x.Id == documentItem.IdCatalog);
            
            documentItem.IdDocument = document.Id;
            documentItem.ItemDocument = catalog.Catalog;
            documentItem.ValueUnitaryExecuted = catalog.PriceSale ?? 0;
            // Example: unit price 10 and amount 3 give subtotal 30; at rate 0.19 IVA is 5.7; with
            // discount 2 the total is 33.7.
            documentItem.SubtotalExecuted = documentItem.ValueUnitaryExecuted * (decimal)documentItem.AmountExecuted;
            // The catalog tax value is treated as a percentage and divided by 100 to get the rate.
            documentItem.Porciva = (catalog.GenTaxValue ?? 0) / 100;
            documentItem.IvaExecuted = documentItem.SubtotalExecuted * (decimal)documentItem.Porciva;
            documentItem.TotalExecuted = documentItem.SubtotalExecuted + documentItem.IvaExecuted - documentItem.DiscExecuted;
            // Cost comes from the stock row matching both the catalog and the item's storage, or 0
            // when none matches.
            documentItem.CostExecuted = (double)(stocks.FirstOrDefault(x => x.IdCatalog == catalog.Id 
                && x.IdStorage == documentItem.IdStorage)?.Cost ?? 0);
        });
        
        return items;
    }
}
