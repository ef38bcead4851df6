/*
 * Declares asynchronous lookups that return TablesObject records: one by id, several by a list of
 * ids, all of them, or one by table name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface ITablesService
    {
        Task<TablesObject> GetById(int id, bool nullable = false);

        Task<List<TablesObject>> GetSetByIds(List<int> ids);

        Task<List<TablesObject>> GetAll();

        Task<TablesObject> GetByTable(string table, bool translateBefore = true);
    }
}
