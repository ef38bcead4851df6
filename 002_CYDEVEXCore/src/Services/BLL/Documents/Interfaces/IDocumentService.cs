/*
 * Business-layer document contract that extends the data-layer interface of the same name. It adds
 * accessors for the item, state-type and subtype services, status changes, insert and update, and
 * adding items or suggesteds to a document by id.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Core.Models.Document.ChangeStatus;
using CYDEVEX.Core.Models.Document;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces
{
    /// <summary>
    /// Fully qualified because the simple name would resolve, from the enclosing namespace, to this
    /// interface itself.
    /// </summary>
    public interface IDocumentService : CYDEVEX.Core.Services.DAL.Interfaces.IDocumentService
    {
        IDocumentItemService GetDocumentItem();
        IStateTypeDocumentService GetStateTypeDocument();
        ISubtypeDocumentService GetSubtypeDocument();

        Task<List<DocPendingDocumentObject>> AddSuggesteds
            (
            int idDocument,
            int idTechnicalReport,
            List<SuggestedBySubtypeDocument> suggesteds
            );

        Task ChangeStatus(Input input);

        Task<DocDocumentObject> Insert(DocDocumentObject input);
        Task Update(DocDocumentObject input);

        Task<(DocDocumentObject, List<DocItemDocumentObject>)> AddItemsToDocument(
           int idDocument,
           List<DocItemDocumentObject> items);

    }
}
