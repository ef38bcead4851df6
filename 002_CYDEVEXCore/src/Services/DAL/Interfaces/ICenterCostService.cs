using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para CenterCost.
    /// Define las operaciones disponibles para gestionar centros de costo, incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface ICenterCostService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase DocCenterCostObject conforme al Ids especificado.
        /// </summary>
        Task<DocCenterCostObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocCenterCostObject conforme al Id especificado.
        /// </summary>
        Task<ViewDocCenterCostObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocCenterCostBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewDocCenterCostBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase DocCenterCostObject conforme a los Ids especificados.
        /// </summary>
        Task<List<DocCenterCostObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewDocCenterCostObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewDocCenterCostObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewDocCenterCostBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewDocCenterCostBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna un objeto de la clase DocCenterCostObject conforme al code especificado.
        /// </summary>
        Task<DocCenterCostObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocCenterCostObject conforme al code especificado.
        /// </summary>
        Task<ViewDocCenterCostObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocCenterCostBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewDocCenterCostBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase DocCenterCostObject.
        /// </summary>
        Task<List<DocCenterCostObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewDocCenterCostObject.
        /// </summary>
        Task<List<ViewDocCenterCostObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewDocCenterCostBaseObject.
        /// </summary>
        Task<List<ViewDocCenterCostBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
