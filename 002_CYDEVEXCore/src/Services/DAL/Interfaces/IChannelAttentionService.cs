using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// ==================================================
    /// Interfaz de servicio para OrtChannelAttention.
    /// Define las operaciones disponibles para gestionar canales de atención, incluyendo consulta y mapeo a diferentes representaciones.
    /// ==================================================
    /// </summary>
    public interface IChannelAttentionService
    {
        /// <summary>
        /// Metodo que retorna un objeto de la clase OrtChannelAttentionObject conforme al Ids especificado.
        /// </summary>
        Task<OrtChannelAttentionObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewOrtChannelAttentionObject conforme al Id especificado.
        /// </summary>
        Task<ViewOrtChannelAttentionObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewOrtChannelAttentionBaseObject conforme al Id especificado.
        /// </summary>
        Task<ViewOrtChannelAttentionBaseObject> GetBaseById(int id, bool nullable = false);


        /// <summary>
        /// Metodo que retorna una lista de la clase OrtChannelAttentionObject conforme a los Ids especificados.
        /// </summary>
        Task<List<OrtChannelAttentionObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewOrtChannelAttentionObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewOrtChannelAttentionObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Metodo que retorna una lista de la clase ViewOrtChannelAttentionBaseObject conforme a los Ids especificados.
        /// </summary>
        Task<List<ViewOrtChannelAttentionBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Metodo que retorna un objeto de la clase OrtChannelAttentionObject conforme al code especificado.
        /// </summary>
        Task<OrtChannelAttentionObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewOrtChannelAttentionObject conforme al code especificado.
        /// </summary>
        Task<ViewOrtChannelAttentionObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Metodo que retorna un objeto de la clase ViewOrtChannelAttentionBaseObject conforme al code especificado.
        /// </summary>
        Task<ViewOrtChannelAttentionBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase OrtChannelAttentionObject.
        /// </summary>
        Task<List<OrtChannelAttentionObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewOrtChannelAttentionObject.
        /// </summary>
        Task<List<ViewOrtChannelAttentionObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Metodo que retorna la lista total de objetos de la clase ViewOrtChannelAttentionBaseObject.
        /// </summary>
        Task<List<ViewOrtChannelAttentionBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
