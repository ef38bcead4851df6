/*
 * Resolves the catalog services from its injected provider, so a caller holding only this factory
 * gets either service just when it asks; which instance comes back depends on that service's
 * registration.
 */
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Core.Services.BLL.Inventory.Interfaces;

namespace CYDEVEX.Core.Services.BLL.Inventory.Implementations
{
    /// <summary>
    /// Hands out the catalog services of the current request when they are asked for.
    /// </summary>
    public class CatalogFactoryService : ICatalogFactoryService
    {
        private readonly IServiceProvider _serviceProvider;

        public CatalogFactoryService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        /// <summary>
        /// GetRequiredService throws InvalidOperationException for an unregistered interface
        /// instead of returning null.
        /// </summary>
        public Interfaces.ICatalogService CreateCatalog() => _serviceProvider.GetRequiredService<Interfaces.ICatalogService>();

        public Interfaces.ICatalogActivityService CreateCatalogActivity() => _serviceProvider.GetRequiredService<Interfaces.ICatalogActivityService>();
    }
}
