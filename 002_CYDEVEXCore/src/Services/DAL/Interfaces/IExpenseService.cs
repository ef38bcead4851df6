/*
 * Declares asynchronous reads of expenses in three result shapes, reachable by one id, a list of
 * ids, a code, or as the whole set.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IExpenseService
    {
        Task<GasExpenseObject> GetById(int id, bool nullable = false);
        Task<ViewGasExpenseObject> GetFullById(int id, bool nullable = false);
        Task<ViewGasExpenseBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<GasExpenseObject>> GetSetByIds(List<int> ids);
        Task<List<ViewGasExpenseObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewGasExpenseBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<GasExpenseObject> GetByCode(string code, bool nullable = false);
        Task<ViewGasExpenseObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewGasExpenseBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// cmmKeyword defaults to null, so callers may omit it; each of the three GetAll variants
        /// takes it the same way.
        /// </summary>
        Task<List<GasExpenseObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewGasExpenseObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewGasExpenseBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
