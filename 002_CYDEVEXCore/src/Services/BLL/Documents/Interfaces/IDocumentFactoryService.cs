/*
 * Factory contract that returns the general, workorder and dispatch document service variants.
 */
namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces
{
    public interface IDocumentFactoryService
    {
        IDocumentService CreateDocument();
        IDocumentWorkorderService CreateDocumentWorkorder();
        IDocumentDispatchService CreateDocumentDispatch();
    }
}
