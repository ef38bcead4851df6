using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Read-only query contract for catalogue activities. The return types do not follow the suffix
    /// of each method name: GetById, GetSetByIds and GetAll return the FullObject view, while the
    /// GetFull methods return the plain view object, so callers must pick by return type rather
    /// than by name. There is no lookup by code here. Id lookups take a nullable flag, set lists
    /// take an id list, and the GetAll family filters by an optional keyword.
    /// </summary>
    public interface ICatalogActivityService
    {
        #region GetById

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogActivityFullObject conforme al Ids especificado.
        /// </summary>
        Task<ViewCatCatalogActivityFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogActivityObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogActivityObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogActivityBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogActivityBaseObject> GetBaseById(int id, bool nullable = false);

        #endregion

        #region GetByIds

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogActivityFullObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogActivityFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogActivityObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogActivityObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogActivityBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogActivityBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region GetAll

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogActivityFullObject.
        /// </summary>
        Task<List<ViewCatCatalogActivityFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogActivityObject.
        /// </summary>
        Task<List<ViewCatCatalogActivityObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogActivityBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogActivityBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
