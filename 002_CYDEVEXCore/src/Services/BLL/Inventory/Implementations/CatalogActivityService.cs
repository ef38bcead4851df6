/*
 * Catalog activity service in its full view shape, built on the DAL catalog activity service,
 * whose repository and lookups it reuses. Reads go through the base GetById; writes send objects
 * to the catalog-activity resource and hand back what the repository returns.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Inventory.Implementations
{
    /// <summary>
    /// Catalog activities read and written in their full view shape.
    /// </summary>
    public class CatalogActivityService : DAL.Implementations.CatalogActivityService, Interfaces.ICatalogActivityService
    {
        public CatalogActivityService(
            ILogger<CatalogActivityService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
        }

        /// <summary>
        /// A missing activity is not found.
        /// </summary>
        public async Task<ViewCatCatalogActivityFullObject> GetById(int id) => await GetById(id, false);

        public async Task<ViewCatCatalogActivityFullObject> Insert(ViewCatCatalogActivityFullObject input)
        {
            // The result is the object the repository returns, not input, so callers should use
            // the return value.
            var model = await _dataBaseRepository.Insert<ViewCatCatalogActivityFullObject>("catalog-activity", input);
            return model;
        }

        public async Task<List<ViewCatCatalogActivityFullObject>> BulkInsert(List<ViewCatCatalogActivityFullObject> input)
        {
            // Sends the whole list in one repository call; the type argument is the list type the
            // reply is read as.
            var models = await _dataBaseRepository.BulkInsert<List<ViewCatCatalogActivityFullObject>>("catalog-activity", input);
            return models;
        }
    }
}
