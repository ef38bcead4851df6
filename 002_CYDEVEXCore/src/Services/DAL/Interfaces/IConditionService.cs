using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para Condition.
    /// Define las operaciones disponibles para gestionar condiciones, incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface IConditionService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase DocConditionObject conforme al Ids especificado.
        /// </summary>
        Task<DocConditionObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocConditionObject conforme al Id especificado.
        /// </summary>
        Task<ViewDocConditionObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocConditionBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewDocConditionBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase DocConditionObject conforme a los Ids especificados.
        /// </summary>
        Task<List<DocConditionObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewDocConditionObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewDocConditionObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewDocConditionBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewDocConditionBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna un objeto de la clase DocConditionObject conforme al code especificado.
        /// </summary>
        Task<DocConditionObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocConditionObject conforme al code especificado.
        /// </summary>
        Task<ViewDocConditionObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewDocConditionBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewDocConditionBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase DocConditionObject.
        /// </summary>
        Task<List<DocConditionObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewDocConditionObject.
        /// </summary>
        Task<List<ViewDocConditionObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewDocConditionBaseObject.
        /// </summary>
        Task<List<ViewDocConditionBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
