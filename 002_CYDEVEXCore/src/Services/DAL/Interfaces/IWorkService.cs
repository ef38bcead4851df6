/*
 * Declares async lookups of work records in three shapes: DisWorkObject, ViewDisWorkObject from
 * the Full methods and ViewDisWorkBaseObject from the Base methods. Single lookups take an integer
 * id or a string code and return a nullable result. Set and list lookups return lists.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IWorkService
    {
        Task<DisWorkObject?> GetById(int id, bool nullable = false);
        Task<ViewDisWorkObject?> GetFullById(int id, bool nullable = false);
        Task<ViewDisWorkBaseObject?> GetBaseById(int id, bool nullable = false);
        /// <summary>
        /// Takes a list of ids and returns one list. The signature sets no rule on order or
        /// duplicates.
        /// </summary>
        Task<List<DisWorkObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDisWorkObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDisWorkBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<DisWorkObject?> GetByCode(string code, bool nullable = false);
        Task<ViewDisWorkObject?> GetFullByCode(string code, bool nullable = false);
        Task<ViewDisWorkBaseObject?> GetBaseByCode(string code, bool nullable = false);
        /// <summary>
        /// Omitting cmmKeyword passes null.
        /// </summary>
        Task<List<DisWorkObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDisWorkObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDisWorkBaseObject>> GetAllBase(string? cmmKeyword = null);

    }
}
