using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the schedule project service.
    /// </summary>
    public interface IScheduleProjectService
    {
        /// <summary>
        /// Gets a schedule project by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule project information.</returns>
        Task<ProScheduleProjectObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a schedule project with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule project details object.</returns>
        Task<ViewProScheduleProjectObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a schedule project with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule project base details object.</returns>
        Task<ViewProScheduleProjectBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of schedule projects by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule project information.</returns>
        Task<List<ProScheduleProjectObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of schedule projects with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule project details objects.</returns>
        Task<List<ViewProScheduleProjectObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of schedule projects with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule project base details objects.</returns>
        Task<List<ViewProScheduleProjectBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a schedule project by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule project information.</returns>
        Task<ProScheduleProjectObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a schedule project with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule project details object.</returns>
        Task<ViewProScheduleProjectObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a schedule project with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule project base details object.</returns>
        Task<ViewProScheduleProjectBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all schedule project elements.
        /// </summary>
        /// <returns>A set of schedule project informations.</returns>
        Task<List<ProScheduleProjectObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all schedule project elements with full details.
        /// </summary>
        /// <returns>A set of schedule project details objects.</returns>
        Task<List<ViewProScheduleProjectObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all schedule project elements with base details.
        /// </summary>
        /// <returns>A set of schedule project base details objects.</returns>
        Task<List<ViewProScheduleProjectBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
