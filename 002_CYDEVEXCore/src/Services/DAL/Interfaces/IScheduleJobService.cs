using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the schedule job service.
    /// </summary>
    public interface IScheduleJobService
    {
        /// <summary>
        /// Gets a schedule job by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule job information.</returns>
        Task<ProScheduleJobObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a schedule job with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule job details object.</returns>
        Task<ViewProScheduleJobObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a schedule job with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule job base details object.</returns>
        Task<ViewProScheduleJobBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of schedule jobs by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule job information.</returns>
        Task<List<ProScheduleJobObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of schedule jobs with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule job details objects.</returns>
        Task<List<ViewProScheduleJobObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of schedule jobs with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule job base details objects.</returns>
        Task<List<ViewProScheduleJobBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a schedule job by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule job information.</returns>
        Task<ProScheduleJobObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a schedule job with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule job details object.</returns>
        Task<ViewProScheduleJobObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a schedule job with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule job base details object.</returns>
        Task<ViewProScheduleJobBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all schedule job elements.
        /// </summary>
        /// <returns>A set of schedule job informations.</returns>
        Task<List<ProScheduleJobObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all schedule job elements with full details.
        /// </summary>
        /// <returns>A set of schedule job details objects.</returns>
        Task<List<ViewProScheduleJobObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all schedule job elements with base details.
        /// </summary>
        /// <returns>A set of schedule job base details objects.</returns>
        Task<List<ViewProScheduleJobBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
