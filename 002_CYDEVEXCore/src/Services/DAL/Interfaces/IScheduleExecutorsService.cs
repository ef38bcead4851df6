using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the schedule executors service.
    /// </summary>
    public interface IScheduleExecutorsService
    {
        /// <summary>
        /// Gets a schedule executors by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule executors information.</returns>
        Task<ProScheduleExecutorsObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a schedule executors with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule executors details object.</returns>
        Task<ViewProScheduleExecutorsObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a schedule executors with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The schedule executors base details object.</returns>
        Task<ViewProScheduleExecutorsBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of schedule executors by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule executors information.</returns>
        Task<List<ProScheduleExecutorsObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of schedule executors with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule executors details objects.</returns>
        Task<List<ViewProScheduleExecutorsObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of schedule executors with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of schedule executors base details objects.</returns>
        Task<List<ViewProScheduleExecutorsBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a schedule executors by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule executors information.</returns>
        Task<ProScheduleExecutorsObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a schedule executors with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule executors details object.</returns>
        Task<ViewProScheduleExecutorsObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a schedule executors with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The schedule executors base details object.</returns>
        Task<ViewProScheduleExecutorsBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all schedule executors elements.
        /// </summary>
        /// <returns>A set of schedule executors informations.</returns>
        Task<List<ProScheduleExecutorsObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all schedule executors elements with full details.
        /// </summary>
        /// <returns>A set of schedule executors details objects.</returns>
        Task<List<ViewProScheduleExecutorsObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all schedule executors elements with base details.
        /// </summary>
        /// <returns>A set of schedule executors base details objects.</returns>
        Task<List<ViewProScheduleExecutorsBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
