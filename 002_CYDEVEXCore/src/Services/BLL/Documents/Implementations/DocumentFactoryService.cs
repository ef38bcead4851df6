using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;

namespace CYDEVEX.Core.Services.BLL.Documents.Implementations
{
    /// <summary>
    /// Hands out the document services of the current request when they are asked for, not when
    /// the caller is built.
    /// </summary>
    public class DocumentFactoryService : IDocumentFactoryService
    {
        private readonly IServiceProvider _serviceProvider;

        public DocumentFactoryService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        public Interfaces.IDocumentService CreateDocument() => _serviceProvider.GetRequiredService<Interfaces.IDocumentService>();

        public Interfaces.IDocumentWorkorderService CreateDocumentWorkorder() => _serviceProvider.GetRequiredService<Interfaces.IDocumentWorkorderService>();

        public Interfaces.IDocumentDispatchService CreateDocumentDispatch() => _serviceProvider.GetRequiredService<Interfaces.IDocumentDispatchService>();
    }
}
