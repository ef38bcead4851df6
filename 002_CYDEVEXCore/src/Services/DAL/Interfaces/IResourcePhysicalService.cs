using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the resource physical service.
    /// </summary>
    public interface IResourcePhysicalService
    {
        /// <summary>
        /// Gets a resource physical by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The resource physical information.</returns>
        Task<ProResourcePhysicalObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a resource physical with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The resource physical details object.</returns>
        Task<ViewProResourcePhysicalObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a resource physical with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The resource physical base details object.</returns>
        Task<ViewProResourcePhysicalBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of resource physicals by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of resource physical information.</returns>
        Task<List<ProResourcePhysicalObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of resource physicals with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of resource physical details objects.</returns>
        Task<List<ViewProResourcePhysicalObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of resource physicals with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of resource physical base details objects.</returns>
        Task<List<ViewProResourcePhysicalBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a resource physical by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The resource physical information.</returns>
        Task<ProResourcePhysicalObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a resource physical with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The resource physical details object.</returns>
        Task<ViewProResourcePhysicalObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a resource physical with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The resource physical base details object.</returns>
        Task<ViewProResourcePhysicalBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all resource physical elements.
        /// </summary>
        /// <returns>A set of resource physical informations.</returns>
        Task<List<ProResourcePhysicalObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all resource physical elements with full details.
        /// </summary>
        /// <returns>A set of resource physical details objects.</returns>
        Task<List<ViewProResourcePhysicalObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all resource physical elements with base details.
        /// </summary>
        /// <returns>A set of resource physical base details objects.</returns>
        Task<List<ViewProResourcePhysicalBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
