using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para CatalogMaintenanceroutine.
    /// Define las operaciones disponibles para consultar rutinas de mantenimiento en el catálogo.
    /// ==================================================
    /// </summary>
    public interface ICatalogMaintenanceroutineService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogMaintenanceroutineFullObject conforme al Ids especificado.
        /// </summary>
        Task<ViewCatCatalogMaintenanceroutineFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogMaintenanceroutineObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogMaintenanceroutineObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogMaintenanceroutineBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogMaintenanceroutineBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogMaintenanceroutineFullObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogMaintenanceroutineFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogMaintenanceroutineObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogMaintenanceroutineObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogMaintenanceroutineBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogMaintenanceroutineBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogMaintenanceroutineFullObject.
        /// </summary>
        Task<List<ViewCatCatalogMaintenanceroutineFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogMaintenanceroutineObject.
        /// </summary>
        Task<List<ViewCatCatalogMaintenanceroutineObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogMaintenanceroutineBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogMaintenanceroutineBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
