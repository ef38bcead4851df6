using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para Contact.
    /// Define las operaciones disponibles para gestionar contactos, incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface IContactService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase TerContactObject conforme al Ids especificado.
        /// </summary>
        Task<TerContactObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewTerContactObject conforme al Id especificado.
        /// </summary>
        Task<ViewTerContactObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewTerContactBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewTerContactBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase TerContactObject conforme a los Ids especificados.
        /// </summary>
        Task<List<TerContactObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewTerContactObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewTerContactObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewTerContactBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewTerContactBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna un objeto de la clase TerContactObject conforme al code especificado.
        /// </summary>
        Task<TerContactObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewTerContactObject conforme al code especificado.
        /// </summary>
        Task<ViewTerContactObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewTerContactBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewTerContactBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase TerContactObject.
        /// </summary>
        Task<List<TerContactObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewTerContactObject.
        /// </summary>
        Task<List<ViewTerContactObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewTerContactBaseObject.
        /// </summary>
        Task<List<ViewTerContactBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
