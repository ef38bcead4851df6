/*
 * Declares asynchronous reads of equipment attributes in three result shapes: the stored object,
 * its view object and its base view object. Each can be reached by id, by a list of ids, by code,
 * or as the complete set.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IEquipmentAttributeService
    {
        Task<EquEquipmentAttributeObject> GetById(int id, bool nullable = false);
        Task<ViewEquEquipmentAttributeObject> GetFullById(int id, bool nullable = false);
        Task<ViewEquEquipmentAttributeBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<EquEquipmentAttributeObject>> GetSetByIds(List<int> ids);
        Task<List<ViewEquEquipmentAttributeObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewEquEquipmentAttributeBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<EquEquipmentAttributeObject> GetByCode(string code, bool nullable = false);
        Task<ViewEquEquipmentAttributeObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewEquEquipmentAttributeBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// The GetAll family takes no keyword argument, so no keyword narrowing can be requested
        /// through it.
        /// </summary>
        Task<List<EquEquipmentAttributeObject>> GetAll();
        Task<List<ViewEquEquipmentAttributeObject>> GetAllFull();
        Task<List<ViewEquEquipmentAttributeBaseObject>> GetAllBase();
    }
}
