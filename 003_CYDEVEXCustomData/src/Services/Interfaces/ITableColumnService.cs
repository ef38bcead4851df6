/*
 * Declares a service that hands out its table and column services and loads data with its
 * structure for tables given as strings or as integer ids.
 */
using CYDEVEX.CustomData.Models.Table;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    public interface ITableColumnService
    {
        ITableService GetTableService();

        IColumnService GetColumnService();

        Task<List<DataWithStructure>> GetDataWithStructure(List<string> tables);
        Task<List<DataWithStructure>> GetDataWithStructure(List<int> idsTables);

    }
}
