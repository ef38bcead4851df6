using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the resource service.
    /// </summary>
    public interface IResourceService
    {
        /// <summary>
        /// Gets a resource by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The resource information.</returns>
        Task<GenResourceObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a resource with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The resource details object.</returns>
        Task<ViewGenResourceObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a resource with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The resource base details object.</returns>
        Task<ViewGenResourceBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of resources by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of resource information.</returns>
        Task<List<GenResourceObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of resources with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of resource details objects.</returns>
        Task<List<ViewGenResourceObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of resources with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of resource base details objects.</returns>
        Task<List<ViewGenResourceBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a resource by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The resource information.</returns>
        Task<GenResourceObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a resource with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The resource details object.</returns>
        Task<ViewGenResourceObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a resource with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The resource base details object.</returns>
        Task<ViewGenResourceBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all resource elements.
        /// </summary>
        /// <returns>A set of resource informations.</returns>
        Task<List<GenResourceObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all resource elements with full details.
        /// </summary>
        /// <returns>A set of resource details objects.</returns>
        Task<List<ViewGenResourceObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all resource elements with base details.
        /// </summary>
        /// <returns>A set of resource base details objects.</returns>
        Task<List<ViewGenResourceBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
