/*
 * Installs items from a technical report on a workorder. InstallItems adds the items to the
 * workorder, creates a dispatch document under it with the same items, and then asks the equipment
 * service to mount the components. Each step is awaited before the next, so an exception stops the
 * later ones.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using static CYDEVEX.Core.Models.Document.Dispatch.AddDispatchment;
using static CYDEVEX.Core.Models.Document.Workorder.InstallItems;
using static CYDEVEX.Core.Models.MaintenancePlan.MountingComponents;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Implementations.Base;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base;
using CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using IEquipmentService = CYDEVEX.Core.Services.BLL.Maintenance.Interfaces.IEquipmentService;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations
{
    public class DocumentWorkorderService : DocumentWorkorderBaseService, Core.Services.BLL.Documents.Interfaces.IDocumentWorkorderService
    {
        #region Property

        private readonly ILogger<DocumentWorkorderService> _logger;
        private readonly IDocumentDispatchBaseService _documentDispatchService;
        private readonly IEquipmentService _equipmentService;

        #endregion

        public DocumentWorkorderService(
            ILogger<DocumentWorkorderService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            IDocumentItemService documentItemService,
            Core.Services.DAL.Interfaces.IDocumentWorkorderService documentWorkorderService,
            IStateTypeDocumentService stateTypeDocumentService,
            ISubtypeDocumentService subTypeDocumentService,
            Core.Services.BLL.Documents.Interfaces.IDocumentDispatchService documentDispatchService,
            IEquipmentService equipmentService
        ) : base(logger, mapper, dataBaseRepository, projectSettingsOptions, documentItemService, documentWorkorderService, stateTypeDocumentService, subTypeDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentDispatchService = documentDispatchService ?? throw new ArgumentNullException(nameof(documentDispatchService));
            _equipmentService = equipmentService ?? throw new ArgumentNullException(nameof(equipmentService));
        }

        #region 

        public async Task InstallItems(Core.Models.Document.Workorder.InstallItems.Input input)
        {
            // Both checks return before any mapping or write, so an unsaved workorder or an empty
            // item list causes no changes.
            if (input.Items.Count == 0 || input.DocumentWorkorder.Id == 0) 
                return; //Nada por Instalar.

            // Items are mapped once, and this same list is used for both the workorder and the
            // dispatch, so both documents receive the same item objects.
            List<DocItemDocumentObject> itemsDocument = _mapper.Map<List<DocItemDocumentObject>>(input.Items);

            // Asiganra el reporte de componenetes instalados en los items de instlacion
            Parallel.ForEach(itemsDocument, (item) =>
            {
                // Each iteration writes only to its own item, so the parallel loop needs no lock.
                item.IdReportTechnical = input.IdTechnicalReport; 
            });

            // These items first add to the workorder's own totals. The dispatch below then adds
            // them again to its own new document.
            await _documentDispatchService.AddItemsToDocument(input.DocumentWorkorder.Id, itemsDocument);
            // The dispatch is linked to the workorder as its parent and takes the workorder's
            // client and branch. Its subtype comes from the input.
            await _documentDispatchService.AddDispatchment(new Core.Models.Document.Dispatch.AddDispatchment.Input()
            {
                ItemsDocument = itemsDocument,
                IdParentDocument = input.DocumentWorkorder.Id,
                IdSubtypeDocumentDispatch = input.IdSubtypeDocumentDispatch,
                IdThirdClient = input.DocumentWorkorder.IdThirdClient,
                IdBranch = input.DocumentWorkorder.IdBranch
            });

            // Mounting runs last, on a MountingComponents input mapped from the whole install
            // request.
            await _equipmentService.MountingComponents(_mapper.Map<Core.Models.MaintenancePlan.MountingComponents.Input>(input));
        }

        #endregion
    }
}
