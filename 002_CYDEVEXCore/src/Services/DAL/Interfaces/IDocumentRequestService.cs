using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document request data.
    /// </summary>
    public interface IDocumentRequestService
    {
        // DocDocumentRequest

        /// <summary>
        /// Retrieves a document request by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document request.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRequestFullObject"/> class representing the document request.</returns>
        Task<ViewDocDocumentRequestFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document request by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document request.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRequestObject"/> class representing the document request.</returns>
        Task<ViewDocDocumentRequestObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document request by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document request.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRequestBaseObject"/> class representing the document request.</returns>
        Task<ViewDocDocumentRequestBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document requests by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document requests.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequestFullObject"/> instances representing the requested document requests.</returns>
        Task<List<ViewDocDocumentRequestFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document requests by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document requests.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequestObject"/> instances representing the requested document requests.</returns>
        Task<List<ViewDocDocumentRequestObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document requests by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document requests.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequestBaseObject"/> instances representing the requested document requests.</returns>
        Task<List<ViewDocDocumentRequestBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document requests.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequestFullObject"/> instances representing all document requests.</returns>
        Task<List<ViewDocDocumentRequestFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document requests.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequestObject"/> instances representing all document requests.</returns>
        Task<List<ViewDocDocumentRequestObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document requests.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequestBaseObject"/> instances representing all document requests.</returns>
        Task<List<ViewDocDocumentRequestBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
