/*
 * Contract for document item operations: inserting one or many item objects, and PrepareItems,
 * which receives the items together with their parent document object and returns a list.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;

namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces
{
    public interface IDocumentItemService
    {
        Task<DocItemDocumentObject> Insert(DocItemDocumentObject input);
        Task<List<DocItemDocumentObject>> BulkInsert(List<DocItemDocumentObject> input);
        Task<List<DocItemDocumentObject>> PrepareItems(List<DocItemDocumentObject> input, DocDocumentObject document);
    }
}
