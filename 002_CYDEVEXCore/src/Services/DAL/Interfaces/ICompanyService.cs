using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para GenCompany.
    /// Define las operaciones disponibles para gestionar empresas, incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface ICompanyService
    {
        #region GetById

        /// <summary>
        /// Metodo que retorna un objeto de la clase GenCompanyObject conforme al Ids especificado.
        /// </summary>
        Task<GenCompanyObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenCompanyObject conforme al Id especificado.
        /// </summary>
        Task<ViewGenCompanyObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenCompanyBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewGenCompanyBaseObject> GetBaseById(int id, bool nullable = false);

        #endregion

        #region GetByIds

        /// <summary>
        /// Metodo que retorna una lista de la clase GenCompanyObject conforme a los Ids especificados.
        /// </summary>
        Task<List<GenCompanyObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewGenCompanyObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewGenCompanyObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewGenCompanyBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewGenCompanyBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region GetByCode

        /// <summary>
        /// Metodo que retorna un objeto de la clase GenCompanyObject conforme al code especificado.
        /// </summary>
        Task<GenCompanyObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenCompanyObject conforme al code especificado.
        /// </summary>
        Task<ViewGenCompanyObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenCompanyBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewGenCompanyBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region GetAll

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase GenCompanyObject.
        /// </summary>
        Task<List<GenCompanyObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewGenCompanyObject.
        /// </summary>
        Task<List<ViewGenCompanyObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewGenCompanyBaseObject.
        /// </summary>
        Task<List<ViewGenCompanyBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
