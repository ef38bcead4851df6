using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Read-only query contract for catalogue equipment. As with activities, the method names and
    /// return types are crossed: GetById, GetSetByIds and GetAll yield the FullObject view, and the
    /// GetFull methods yield the plain view object. The Base methods return the reduced view. No
    /// lookup by code is offered. Single-id lookups carry a nullable flag, and the GetAll family
    /// narrows results with an optional keyword, which may be left null.
    /// </summary>
    public interface ICatalogEquipmentService
    {
        #region GetById

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogEquipmentFullObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogEquipmentFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogEquipmentObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogEquipmentObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogEquipmentBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogEquipmentBaseObject> GetBaseById(int id, bool nullable = false);

        #endregion

        #region GetByIds

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogEquipmentFullObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogEquipmentFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogEquipmentObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogEquipmentObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogEquipmentBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogEquipmentBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region GetAll

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogEquipmentFullObject.
        /// </summary>
        Task<List<ViewCatCatalogEquipmentFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogEquipmentObject.
        /// </summary>
        Task<List<ViewCatCatalogEquipmentObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogEquipmentBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogEquipmentBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
