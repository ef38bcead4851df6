using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the session historical service.
    /// </summary>
    public interface ISessionHistoricalService
    {
        /// <summary>
        /// Gets a session historical by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The session historical information.</returns>
        Task<SegSessionHistoricalObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a session historical with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The session historical details object.</returns>
        Task<ViewSegSessionHistoricalObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a session historical with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The session historical base details object.</returns>
        Task<ViewSegSessionHistoricalBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of session historicals by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of session historical information.</returns>
        Task<List<SegSessionHistoricalObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of session historicals with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of session historical details objects.</returns>
        Task<List<ViewSegSessionHistoricalObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of session historicals with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of session historical base details objects.</returns>
        Task<List<ViewSegSessionHistoricalBaseObject>> GetBaseSetByIds(List<int> ids);



        /// <summary>
        /// Gets all session historical elements.
        /// </summary>
        /// <returns>A set of session historical informations.</returns>
        Task<List<SegSessionHistoricalObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all session historical elements with full details.
        /// </summary>
        /// <returns>A set of session historical details objects.</returns>
        Task<List<ViewSegSessionHistoricalObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all session historical elements with base details.
        /// </summary>
        /// <returns>A set of session historical base details objects.</returns>
        Task<List<ViewSegSessionHistoricalBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
