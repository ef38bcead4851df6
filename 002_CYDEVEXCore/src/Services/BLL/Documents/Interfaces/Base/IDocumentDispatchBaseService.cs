/*
 * Declares the dispatch-document service contract on top of the general document service. Reads
 * and single or bulk inserts all use ViewDocDocumentDispatchFullObject, and AddDispatchment takes
 * its own dispatch input.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Core.Models.Document.Dispatch.AddDispatchment;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Models.Document;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base
{

    /// <summary>
    /// The core generated service interface for the documentDispatch entity
    /// </summary>
    public interface IDocumentDispatchBaseService : IDocumentService
    {
        Task<ViewDocDocumentDispatchFullObject> GetById(int id);
        Task<ViewDocDocumentDispatchFullObject> Insert(ViewDocDocumentDispatchFullObject input);
        Task<List<ViewDocDocumentDispatchFullObject>> BulkInsert(List<ViewDocDocumentDispatchFullObject> input);

        /// <summary>
        /// Input resolves to the type nested in AddDispatchment, brought in by the using static
        /// directive.
        /// </summary>
        Task<ViewDocDocumentDispatchFullObject> AddDispatchment(Input input);
    }
}
