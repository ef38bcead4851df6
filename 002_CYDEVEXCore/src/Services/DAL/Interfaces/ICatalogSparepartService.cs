using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Read-only query contract for catalogue spare parts. Names and return types are crossed here
    /// too: GetById, GetSetByIds and GetAll return the FullObject view, and the GetFull methods
    /// return the plain view object. The Base methods return the reduced view. There is no lookup
    /// by code. Single-id lookups carry a nullable flag, and the GetAll family uses an optional
    /// keyword filter that may be null.
    /// </summary>
    public interface ICatalogSparepartService
    {
        #region GetById
        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogSparepartFullObject conforme al Ids especificado.
        /// </summary>
        Task<ViewCatCatalogSparepartFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogSparepartObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogSparepartObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogSparepartBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogSparepartBaseObject> GetBaseById(int id, bool nullable = false);
        #endregion

        #region GetByIds
        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogSparepartFullObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogSparepartFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogSparepartObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogSparepartObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogSparepartBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogSparepartBaseObject>> GetBaseSetByIds(List<int> ids);
        #endregion

        #region GetAll
        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogSparepartFullObject.
        /// </summary>
        Task<List<ViewCatCatalogSparepartFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogSparepartObject.
        /// </summary>
        Task<List<ViewCatCatalogSparepartObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogSparepartBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogSparepartBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
