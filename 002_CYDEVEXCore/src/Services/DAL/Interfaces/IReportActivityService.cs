using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the report activity service.
    /// </summary>
    public interface IReportActivityService
    {
        /// <summary>
        /// Gets a report activity by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report activity information.</returns>
        Task<ProReportActivityObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a report activity with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report activity details object.</returns>
        Task<ViewProReportActivityObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a report activity with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report activity base details object.</returns>
        Task<ViewProReportActivityBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of report activities by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report activity information.</returns>
        Task<List<ProReportActivityObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of report activities with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report activity details objects.</returns>
        Task<List<ViewProReportActivityObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of report activities with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report activity base details objects.</returns>
        Task<List<ViewProReportActivityBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a report activity by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report activity information.</returns>
        Task<ProReportActivityObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a report activity with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report activity details object.</returns>
        Task<ViewProReportActivityObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a report activity with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report activity base details object.</returns>
        Task<ViewProReportActivityBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all report activity elements.
        /// </summary>
        /// <returns>A set of report activity informations.</returns>
        Task<List<ProReportActivityObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all report activity elements with full details.
        /// </summary>
        /// <returns>A set of report activity details objects.</returns>
        Task<List<ViewProReportActivityObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all report activity elements with base details.
        /// </summary>
        /// <returns>A set of report activity base details objects.</returns>
        Task<List<ViewProReportActivityBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
