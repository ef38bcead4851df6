using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the sector service.
    /// </summary>
    public interface ISectorService
    {
        /// <summary>
        /// Gets a sector by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The sector information.</returns>
        Task<TerSectorObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a sector with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The sector details object.</returns>
        Task<ViewTerSectorObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a sector with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The sector base details object.</returns>
        Task<ViewTerSectorBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of sectors by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of sector information.</returns>
        Task<List<TerSectorObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of sectors with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of sector details objects.</returns>
        Task<List<ViewTerSectorObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of sectors with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of sector base details objects.</returns>
        Task<List<ViewTerSectorBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a sector by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The sector information.</returns>
        Task<TerSectorObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a sector with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The sector details object.</returns>
        Task<ViewTerSectorObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a sector with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The sector base details object.</returns>
        Task<ViewTerSectorBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all sector elements.
        /// </summary>
        /// <returns>A set of sector informations.</returns>
        Task<List<TerSectorObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all sector elements with full details.
        /// </summary>
        /// <returns>A set of sector details objects.</returns>
        Task<List<ViewTerSectorObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all sector elements with base details.
        /// </summary>
        /// <returns>A set of sector base details objects.</returns>
        Task<List<ViewTerSectorBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
