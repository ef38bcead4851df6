using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYDEVEX.Transverse.Models.Endpoints.Core.Catalog;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Read-only query contract for catalogue headers. It exposes three shapes: the entity object,
    /// the full view and the base view. Each is available by id, by id list, by code and through
    /// the GetAll family, with an optional keyword filter. Unlike the per-type catalogue services,
    /// here the GetFull methods do return the full view. Two further methods cover lookups by
    /// storage and a base listing that can also be filtered by currency.
    /// </summary>
    public interface ICatalogService
    {
        #region GetById
        /// <summary>
        /// Metodo que retorna un objeto de la clase CatCatalogObject conforme al Ids especificado.
        /// </summary>
        Task<CatCatalogObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewCatCatalogBaseObject> GetBaseById(int id, bool nullable = false);
        #endregion

        #region GetByIds
        /// <summary>
        /// Metodo que retorna una lista de la clase CatCatalogObject conforme a los Ids especificados.
        /// </summary>
        Task<List<CatCatalogObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewCatCatalogBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewCatCatalogBaseObject>> GetBaseSetByIds(List<int> ids);
        #endregion

        #region GetByCode
        /// <summary>
        /// Metodo que retorna un objeto de la clase CatCatalogObject conforme al code especificado.
        /// </summary>
        Task<CatCatalogObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogObject conforme al code especificado.
        /// </summary>
        Task<ViewCatCatalogObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewCatCatalogBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewCatCatalogBaseObject> GetBaseByCode(string code, bool nullable = false);
        #endregion

        #region GetAll
        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase CatCatalogObject.
        /// </summary>
        Task<List<CatCatalogObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogObject.
        /// </summary>
        Task<List<ViewCatCatalogObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewCatCatalogBaseObject.
        /// </summary>
        Task<List<ViewCatCatalogBaseObject>> GetAllBase(string cmmKeyword = null);

        /// <summary>
        /// Request and response types come from the endpoint models, not from the shared object
        /// namespace. This is the only method in the contract that takes a request object instead
        /// of plain arguments, so its filters and result shape are defined by those endpoint types.
        /// </summary>
        Task<GetCatalogsByStoragesResponse> GetCatalogsByStorages(GetCatalogsByStoragesRequest request);
        
        /// <summary>
        /// Obtiene todos los catálogos con filtrado por cmmKeyword e isCurrent
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de búsqueda</param>
        /// <param name="isCurrent">Filtrar por registros actuales</param>
        /// <returns>Lista de catálogos base</returns>
        Task<List<ViewCatCatalogBaseObject>> GetAllBaseFiltered(string cmmKeyword = null, bool? isCurrent = null);
        #endregion
    }
}
