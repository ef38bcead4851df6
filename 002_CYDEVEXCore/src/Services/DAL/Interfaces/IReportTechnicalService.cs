using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the report technical service.
    /// </summary>
    public interface IReportTechnicalService
    {
        /// <summary>
        /// Gets a report technical by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report technical information.</returns>
        Task<OrtReportTechnicalObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a report technical with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report technical details object.</returns>
        Task<ViewOrtReportTechnicalObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a report technical with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The report technical base details object.</returns>
        Task<ViewOrtReportTechnicalBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of report technicals by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report technical information.</returns>
        Task<List<OrtReportTechnicalObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of report technicals with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report technical details objects.</returns>
        Task<List<ViewOrtReportTechnicalObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of report technicals with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of report technical base details objects.</returns>
        Task<List<ViewOrtReportTechnicalBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a report technical by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report technical information.</returns>
        Task<OrtReportTechnicalObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a report technical with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report technical details object.</returns>
        Task<ViewOrtReportTechnicalObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a report technical with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The report technical base details object.</returns>
        Task<ViewOrtReportTechnicalBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all report technical elements.
        /// </summary>
        /// <returns>A set of report technical informations.</returns>
        Task<List<OrtReportTechnicalObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all report technical elements with full details.
        /// </summary>
        /// <returns>A set of report technical details objects.</returns>
        Task<List<ViewOrtReportTechnicalObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all report technical elements with base details.
        /// </summary>
        /// <returns>A set of report technical base details objects.</returns>
        Task<List<ViewOrtReportTechnicalBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
