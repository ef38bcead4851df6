/*
 * Declares asynchronous reads of equipment in three result shapes: the stored object, the view
 * object and the base view object. These are looked up by id, by a list of ids, by code, or as a
 * set that can be filtered by keyword. A further lookup returns the components of one equipment
 * id.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IEquipmentService
    {
        Task<EquEquipmentObject> GetById(int id, bool nullable = false);
        Task<ViewEquEquipmentObject> GetFullById(int id, bool nullable = false);
        Task<ViewEquEquipmentBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<EquEquipmentObject>> GetSetByIds(List<int> ids);
        Task<List<ViewEquEquipmentObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewEquEquipmentBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<EquEquipmentObject> GetByCode(string code, bool nullable = false);
        Task<ViewEquEquipmentObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewEquEquipmentBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<EquEquipmentObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewEquEquipmentObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewEquEquipmentBaseObject>> GetAllBase(string cmmKeyword = null);

        /// <summary>
        /// Returns stored equipment objects, not view shapes.
        /// </summary>
        Task<List<EquEquipmentObject>> GetComponentsByIdEquipment(int id);
    }
}
