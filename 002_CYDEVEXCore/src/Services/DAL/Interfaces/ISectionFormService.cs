using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the section form service.
    /// </summary>
    public interface ISectionFormService
    {
        /// <summary>
        /// Gets a section form by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The section form information.</returns>
        Task<GenSectionFormObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a section form with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The section form details object.</returns>
        Task<ViewGenSectionFormObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a section form with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The section form base details object.</returns>
        Task<ViewGenSectionFormBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of section forms by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of section form information.</returns>
        Task<List<GenSectionFormObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of section forms with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of section form details objects.</returns>
        Task<List<ViewGenSectionFormObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of section forms with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of section form base details objects.</returns>
        Task<List<ViewGenSectionFormBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a section form by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The section form information.</returns>
        Task<GenSectionFormObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a section form with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The section form details object.</returns>
        Task<ViewGenSectionFormObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a section form with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The section form base details object.</returns>
        Task<ViewGenSectionFormBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all section form elements.
        /// </summary>
        /// <returns>A set of section form informations.</returns>
        Task<List<GenSectionFormObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all section form elements with full details.
        /// </summary>
        /// <returns>A set of section form details objects.</returns>
        Task<List<ViewGenSectionFormObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all section form elements with base details.
        /// </summary>
        /// <returns>A set of section form base details objects.</returns>
        Task<List<ViewGenSectionFormBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
