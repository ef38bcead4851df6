using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para ViewCatCatalogOtherObject.
    /// Define las operaciones disponibles para consultar entradas en el catálogo de otros productos u objetos.
    /// ==================================================
    /// </summary>
    public interface ICatalogOtherService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogOtherFullObject conforme al Ids especificado.
        /// </summary>
        Task<ViewCatCatalogOtherFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogOtherObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogOtherObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogOtherBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogOtherBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogOtherFullObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogOtherFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogOtherObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogOtherObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogOtherBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogOtherBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogOtherFullObject.
        /// </summary>
        Task<List<ViewCatCatalogOtherFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogOtherObject.
        /// </summary>
        Task<List<ViewCatCatalogOtherObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogOtherBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogOtherBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
