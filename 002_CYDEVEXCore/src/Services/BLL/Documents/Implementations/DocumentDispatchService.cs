/*
 * Dispatch document service whose behavior all comes from DocumentDispatchBaseService; it adds no
 * members and only passes its dependencies up.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Implementations.Base;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using IStorageService = CYDEVEX.Core.Services.BLL.Inventory.Interfaces.IStorageService;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations
{
    /// <summary>
    /// Dispatch documents, as the work orders hand their installed items out of storage.
    /// </summary>
    public class DocumentDispatchService : DocumentDispatchBaseService, Core.Services.BLL.Documents.Interfaces.IDocumentDispatchService
    {
        /// <summary>
        /// The documentDispatchService parameter is the DAL interface of that name, not the BLL one
        /// this class implements. IStorageService is aliased to the Inventory BLL interface, which
        /// StorageService implements. The arguments go to the base constructor in the order
        /// declared.
        /// </summary>
        public DocumentDispatchService(
            ILogger<DocumentDispatchService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            IDocumentItemService documentItemService,
            Core.Services.DAL.Interfaces.IDocumentDispatchService documentDispatchService,
            IStateTypeDocumentService stateTypeDocumentService,
            ISubtypeDocumentService subTypeDocumentService,
            IStorageService storageService
        ) : base(logger, mapper, dataBaseRepository, projectSettingsOptions, documentItemService, documentDispatchService, stateTypeDocumentService, subTypeDocumentService, storageService)
        {
        }
    }
}
