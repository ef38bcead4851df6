using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the report service.
    /// </summary>
    public interface IReportService
    {
        /// <summary>
        /// Gets a report by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report information.</returns>
        Task<RepReportObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a report with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report details object.</returns>
        Task<ViewRepReportObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a report with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report base details object.</returns>
        Task<ViewRepReportBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of reports by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report information.</returns>
        Task<List<RepReportObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of reports with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report details objects.</returns>
        Task<List<ViewRepReportObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of reports with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report base details objects.</returns>
        Task<List<ViewRepReportBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a report by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report information.</returns>
        Task<RepReportObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a report with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report details object.</returns>
        Task<ViewRepReportObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a report with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report base details object.</returns>
        Task<ViewRepReportBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all report elements.
        /// </summary>
        /// <returns>A set of report informations.</returns>
        Task<List<RepReportObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all report elements with full details.
        /// </summary>
        /// <returns>A set of report details objects.</returns>
        Task<List<ViewRepReportObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all report elements with base details.
        /// </summary>
        /// <returns>A set of report base details objects.</returns>
        Task<List<ViewRepReportBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
