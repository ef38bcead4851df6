using System.Collections.Concurrent;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.BLL.Inventory.Implementations
{
    /// <summary>
    /// The storage lookups, and the stock that documents take out of a storage.
    /// </summary>
    public class StorageService : DAL.Implementations.StorageService, Interfaces.IStorageService
    {
        // One lock a stock row (catalog, storage), shared by every instance of this scoped service.
        private static readonly ConcurrentDictionary<(int, int), SemaphoreSlim> _stockLocks = new();

        public StorageService(
            ILogger<StorageService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
        }

        /// <summary>
        /// Takes the amount out of the catalog's stock in the storage: existence and available both
        /// go down by it. A catalog with no stock row in that storage is not found. Updates of one
        /// stock row run one at a time, so concurrent ones each take their amount out.
        /// </summary>
        public async Task UpdateStock(int idCatalog, int idStorage, double amount)
        {
            var stockLock = _stockLocks.GetOrAdd((idCatalog, idStorage), _ => new SemaphoreSlim(1, 1));
            await stockLock.WaitAsync();
            try
            {
                var stock = await GetStock(idStorage, idCatalog)
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound, $"No stock of catalog {idCatalog} in storage {idStorage}");

                stock.Existence -= amount;
                stock.Available -= amount;

                await _dataBaseRepository.Update("catalog-storage", stock);
            }
            finally
            {
                stockLock.Release();
            }
        }
    }
}
