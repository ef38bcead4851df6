/*
 * Contract that takes a catalog id, a storage id and an amount to update stock.
 */
namespace CYDEVEX.Core.Services.BLL.Inventory.Interfaces;

public interface IStorageService
{
    Task UpdateStock(int idCatalog, int idStorage, double amount);
}
