using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para BudgetCompany.
    /// Define las operaciones disponibles para gestionar empresas asociadas a presupuestos (BudgetCompany), incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface IBudgetCompanyService
    {
        #region GetById
        /// <summary>
        /// Metodo que retorna un objeto de la clase GenBudgetCompanyObject conforme al Ids especificado.
        /// </summary>
        Task<GenBudgetCompanyObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenBudgetCompanyObject conforme al Id especificado.
        /// </summary>
        Task<ViewGenBudgetCompanyObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenBudgetCompanyBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewGenBudgetCompanyBaseObject> GetBaseById(int id, bool nullable = false);
        #endregion

        #region GetByIds
        /// <summary>
        /// Metodo que retorna una lista de la clase GenBudgetCompanyObject conforme a los Ids especificados.
        /// </summary>
        Task<List<GenBudgetCompanyObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewGenBudgetCompanyObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewGenBudgetCompanyObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewGenBudgetCompanyBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewGenBudgetCompanyBaseObject>> GetBaseSetByIds(List<int> ids);
        #endregion

        #region GetByCode
        /// <summary>
        /// Metodo que retorna un objeto de la clase GenBudgetCompanyObject conforme al code especificado.
        /// </summary>
        Task<GenBudgetCompanyObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenBudgetCompanyObject conforme al code especificado.
        /// </summary>
        Task<ViewGenBudgetCompanyObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewGenBudgetCompanyBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewGenBudgetCompanyBaseObject> GetBaseByCode(string code, bool nullable = false);
        #endregion

        #region GetAll
        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase GenBudgetCompanyObject.
        /// </summary>
        Task<List<GenBudgetCompanyObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewGenBudgetCompanyObject.
        /// </summary>
        Task<List<ViewGenBudgetCompanyObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewGenBudgetCompanyBaseObject.
        /// </summary>
        Task<List<ViewGenBudgetCompanyBaseObject>> GetAllBase(string cmmKeyword = null);
        #endregion
    }
}
