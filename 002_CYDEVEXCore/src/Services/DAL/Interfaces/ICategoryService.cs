namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    using CYDEVEX.Transverse.Models.Objects;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para RepCategory.
    /// ==================================================
    /// </summary>
    public interface ICategoryService
    {
        #region GetById
        /// <summary>
        /// Metodo que retorna un objeto de la clase RepCategoryObject conforme al Ids especificado.
        /// </summary>
        Task<RepCategoryObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewRepCategoryObject conforme al Id especificado.
        /// </summary>
        Task<ViewRepCategoryObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewRepCategoryBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewRepCategoryBaseObject> GetBaseById(int id, bool nullable = false);
        #endregion

        #region GetByIds
        /// <summary>
        /// Metodo que retorna una lista de la clase RepCategoryObject conforme a los Ids especificados.
        /// </summary>
        Task<List<RepCategoryObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewRepCategoryObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewRepCategoryObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewRepCategoryBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewRepCategoryBaseObject>> GetBaseSetByIds(List<int> ids);
        #endregion

        #region GetByCode
        /// <summary>
        /// Metodo que retorna un objeto de la clase RepCategoryObject conforme al code especificado.
        /// </summary>
        Task<RepCategoryObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewRepCategoryObject conforme al code especificado.
        /// </summary>
        Task<ViewRepCategoryObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewRepCategoryBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewRepCategoryBaseObject> GetBaseByCode(string code, bool nullable = false);
        #endregion

        #region GetAll
        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase RepCategoryObject.
        /// </summary>
        Task<List<RepCategoryObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewRepCategoryObject.
        /// </summary>
        Task<List<ViewRepCategoryObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewRepCategoryBaseObject.
        /// </summary>
        Task<List<ViewRepCategoryBaseObject>> GetAllBase(string cmmKeyword = null);
        #endregion
    }
}
