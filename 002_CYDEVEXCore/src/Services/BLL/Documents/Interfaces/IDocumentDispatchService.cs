using CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base;

namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces
{
    /// <summary>
    /// Dispatch documents: the document rules with the dispatch lookups, inserts and dispatchment.
    /// </summary>
    public interface IDocumentDispatchService : IDocumentDispatchBaseService
    {
    }
}
