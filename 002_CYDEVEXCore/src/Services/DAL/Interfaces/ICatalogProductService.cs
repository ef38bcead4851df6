using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Read-only query contract for catalogue products. The method names do not match their result
    /// types: GetById, GetSetByIds and GetAll return the FullObject view, and the GetFull methods
    /// return the plain view object. The Base methods return the reduced view. There is no lookup
    /// by code. Single-id lookups take a nullable flag, and the GetAll family accepts an optional
    /// keyword filter, left null to skip filtering.
    /// </summary>
    public interface ICatalogProductService
    {
        #region GetById

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogProductFullObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogProductFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogProductObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogProductObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogProductBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogProductBaseObject> GetBaseById(int id, bool nullable = false);

        #endregion

        #region GetByIds

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogProductFullObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogProductFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogProductObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogProductObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogProductBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogProductBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region GetAll

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogProductFullObject.
        /// </summary>
        Task<List<ViewCatCatalogProductFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogProductObject.
        /// </summary>
        Task<List<ViewCatCatalogProductObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogProductBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogProductBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
