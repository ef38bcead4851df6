using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para Commission.
    /// Define las operaciones disponibles para gestionar comisiones, incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface ICommissionService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase ComCommissionObject conforme al Ids especificado.
        /// </summary>
        Task<ComCommissionObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewComCommissionObject conforme al Id especificado.
        /// </summary>
        Task<ViewComCommissionObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewComCommissionBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewComCommissionBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase ComCommissionObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ComCommissionObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewComCommissionObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewComCommissionObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewComCommissionBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewComCommissionBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna un objeto de la clase ComCommissionObject conforme al code especificado.
        /// </summary>
        Task<ComCommissionObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewComCommissionObject conforme al code especificado.
        /// </summary>
        Task<ViewComCommissionObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewComCommissionBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewComCommissionBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ComCommissionObject.
        /// </summary>
        Task<List<ComCommissionObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewComCommissionObject.
        /// </summary>
        Task<List<ViewComCommissionObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewComCommissionBaseObject.
        /// </summary>
        Task<List<ViewComCommissionBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
