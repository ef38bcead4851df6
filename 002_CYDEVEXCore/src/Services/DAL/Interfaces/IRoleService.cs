using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the role service.
    /// </summary>
    public interface IRoleService
    {
        /// <summary>
        /// Gets a role by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The role information.</returns>
        Task<ProRoleObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a role with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The role details object.</returns>
        Task<ViewProRoleObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a role with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The role base details object.</returns>
        Task<ViewProRoleBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of roles by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of role information.</returns>
        Task<List<ProRoleObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of roles with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of role details objects.</returns>
        Task<List<ViewProRoleObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of roles with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of role base details objects.</returns>
        Task<List<ViewProRoleBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a role by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The role information.</returns>
        Task<ProRoleObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a role with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The role details object.</returns>
        Task<ViewProRoleObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a role with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The role base details object.</returns>
        Task<ViewProRoleBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all role elements.
        /// </summary>
        /// <returns>A set of role informations.</returns>
        Task<List<ProRoleObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all role elements with full details.
        /// </summary>
        /// <returns>A set of role details objects.</returns>
        Task<List<ViewProRoleObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all role elements with base details.
        /// </summary>
        /// <returns>A set of role base details objects.</returns>
        Task<List<ViewProRoleBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
