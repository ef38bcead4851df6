/*
 * Catalog service that adds an insert to the lookups of the DAL catalog service it extends.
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
    /// The catalog lookups, and the insert of a catalog.
    /// </summary>
    public class CatalogService : DAL.Implementations.CatalogService, Interfaces.ICatalogService
    {
        public CatalogService(
            ILogger<CatalogService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
        }

        public async Task<CatCatalogObject> Insert(CatCatalogObject input)
        {
            // Sends the catalog to the catalog resource in one repository call and returns the
            // object the repository gives back, not input.
            var model = await _dataBaseRepository.Insert<CatCatalogObject>("catalog", input);
            return model;
        }
    }
}
