/*
 * Gives workorder documents read and insert operations against the document-workorder table, while
 * inheriting the BLL DocumentService chain for items and status changes. Reads go through the
 * workorder data service, and writes go straight through the inherited repository.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations.Base
{
    public class DocumentWorkorderBaseService : DocumentService, IDocumentWorkorderBaseService
    {
        #region Property

        private readonly ILogger<DocumentWorkorderBaseService> _logger;
        private readonly Core.Services.DAL.Interfaces.IDocumentWorkorderService _documentWorkorderService;


        #endregion

        public DocumentWorkorderBaseService(
            ILogger<DocumentWorkorderBaseService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            IDocumentItemService documentItemService,
            Core.Services.DAL.Interfaces.IDocumentWorkorderService documentWorkorderService,
            IStateTypeDocumentService stateTypeDocumentService,
            ISubtypeDocumentService subTypeDocumentService
        ) : base(logger, mapper, dataBaseRepository, projectSettingsOptions, documentItemService, stateTypeDocumentService, subTypeDocumentService)
        {
            // The logger and the workorder data service are required here. The item, state-type
            // and subtype services are checked in DocumentAbstract.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentWorkorderService = documentWorkorderService ?? throw new ArgumentNullException(nameof(documentWorkorderService));
        }

        #region GET

        /// <summary>
        /// Unlike the inherited two-argument lookup, this overload does not return null: a missing
        /// workorder throws ArgumentNullException named documentWorkorder.
        /// </summary>
        public async Task<ViewDocDocumentWorkorderFullObject> GetById(int id)
        {
            var documentWorkorder = await _documentWorkorderService.GetById(id, false);

            return documentWorkorder ?? throw new ArgumentNullException("documentWorkorder");
        }

        #endregion

        #region Insert
        /// <summary>
        /// Returns the row handed back by the repository, which replaces the argument.
        /// </summary>
        public async Task<ViewDocDocumentWorkorderFullObject> Insert(ViewDocDocumentWorkorderFullObject input)
        {
            input = await _dataBaseRepository.Insert<ViewDocDocumentWorkorderFullObject>("document-workorder", input);

            return input;
        }

        /// <summary>
        /// Sends the whole list in one bulk call and returns the repository's result list.
        /// </summary>
        public async Task<List<ViewDocDocumentWorkorderFullObject>> BulkInsert(List<ViewDocDocumentWorkorderFullObject> input)
        {
            var workorderData = await _dataBaseRepository.BulkInsert<List<ViewDocDocumentWorkorderFullObject>>("document-workorder", input);

            return workorderData;
        }
        #endregion
    }
}
