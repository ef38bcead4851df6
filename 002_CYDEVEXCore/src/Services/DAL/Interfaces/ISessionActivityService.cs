using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the session activity service.
    /// </summary>
    public interface ISessionActivityService
    {
        /// <summary>
        /// Gets a session activity by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The session activity information.</returns>
        Task<ProSessionActivityObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a session activity with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The session activity details object.</returns>
        Task<ViewProSessionActivityObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a session activity with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The session activity base details object.</returns>
        Task<ViewProSessionActivityBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of session activities by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of session activity information.</returns>
        Task<List<ProSessionActivityObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of session activities with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of session activity details objects.</returns>
        Task<List<ViewProSessionActivityObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of session activities with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of session activity base details objects.</returns>
        Task<List<ViewProSessionActivityBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a session activity by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The session activity information.</returns>
        Task<ProSessionActivityObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a session activity with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The session activity details object.</returns>
        Task<ViewProSessionActivityObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a session activity with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The session activity base details object.</returns>
        Task<ViewProSessionActivityBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all session activity elements.
        /// </summary>
        /// <returns>A set of session activity informations.</returns>
        Task<List<ProSessionActivityObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all session activity elements with full details.
        /// </summary>
        /// <returns>A set of session activity details objects.</returns>
        Task<List<ViewProSessionActivityObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all session activity elements with base details.
        /// </summary>
        /// <returns>A set of session activity base details objects.</returns>
        Task<List<ViewProSessionActivityBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
