using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document project data.
    /// </summary>
    public interface IDocumentProjectService
    {
        // DocDocumentProject

        /// <summary>
        /// Retrieves a document project by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document project.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentProjectFullObject"/> class representing the document project.</returns>
        Task<ViewDocDocumentProjectFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document project by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document project.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentProjectObject"/> class representing the document project.</returns>
        Task<ViewDocDocumentProjectObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document project by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document project.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentProjectBaseObject"/> class representing the document project.</returns>
        Task<ViewDocDocumentProjectBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document projects by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document projects.</param>
        /// <returns>A list of <see cref="ViewDocDocumentProjectFullObject"/> instances representing the requested document projects.</returns>
        Task<List<ViewDocDocumentProjectFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document projects by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document projects.</param>
        /// <returns>A list of <see cref="ViewDocDocumentProjectObject"/> instances representing the requested document projects.</returns>
        Task<List<ViewDocDocumentProjectObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document projects by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document projects.</param>
        /// <returns>A list of <see cref="ViewDocDocumentProjectBaseObject"/> instances representing the requested document projects.</returns>
        Task<List<ViewDocDocumentProjectBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document projects.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentProjectFullObject"/> instances representing all document projects.</returns>
        Task<List<ViewDocDocumentProjectFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document projects.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentProjectObject"/> instances representing all document projects.</returns>
        Task<List<ViewDocDocumentProjectObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document projects.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentProjectBaseObject"/> instances representing all document projects.</returns>
        Task<List<ViewDocDocumentProjectBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
