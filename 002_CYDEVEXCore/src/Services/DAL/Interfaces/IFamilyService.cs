/*
 * Declares asynchronous reads of families in three result shapes, by single id, by id list, by
 * code, or as a set that takes an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFamilyService
    {
        /// <summary>
        /// Only GetById, GetSetByIds, GetByCode and GetAll return the stored object type; the
        /// others return view types.
        /// </summary>
        Task<GenFamilyObject> GetById(int id, bool nullable = false);
        Task<ViewGenFamilyObject> GetFullById(int id, bool nullable = false);
        Task<ViewGenFamilyBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<GenFamilyObject>> GetSetByIds(List<int> ids);
        Task<List<ViewGenFamilyObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewGenFamilyBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<GenFamilyObject> GetByCode(string code, bool nullable = false);
        Task<ViewGenFamilyObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewGenFamilyBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<GenFamilyObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewGenFamilyObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewGenFamilyBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
