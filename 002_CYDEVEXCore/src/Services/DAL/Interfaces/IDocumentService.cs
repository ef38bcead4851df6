using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document data.
    /// </summary>
    public interface IDocumentService
    {
        // DocDocument

        /// <summary>
        /// Retrieves a document by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="DocDocumentObject"/> class representing the document.</returns>
        Task<DocDocumentObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentObject"/> class representing the document.</returns>
        Task<ViewDocDocumentObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentBaseObject"/> class representing the document.</returns>
        Task<ViewDocDocumentBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of documents by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the documents.</param>
        /// <returns>A list of <see cref="DocDocumentObject"/> instances representing the requested documents.</returns>
        Task<List<DocDocumentObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of documents by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the documents.</param>
        /// <returns>A list of <see cref="ViewDocDocumentObject"/> instances representing the requested documents.</returns>
        Task<List<ViewDocDocumentObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of documents by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the documents.</param>
        /// <returns>A list of <see cref="ViewDocDocumentBaseObject"/> instances representing the requested documents.</returns>
        Task<List<ViewDocDocumentBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a document by its code.
        /// </summary>
        /// <param name="code">The unique code of the document.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="DocDocumentObject"/> class representing the document.</returns>
        Task<DocDocumentObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a document by its code.
        /// </summary>
        /// <param name="code">The unique code of the document.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentObject"/> class representing the document.</returns>
        Task<ViewDocDocumentObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a document by its code.
        /// </summary>
        /// <param name="code">The unique code of the document.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentBaseObject"/> class representing the document.</returns>
        Task<ViewDocDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves all documents.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="DocDocumentObject"/> instances representing all documents.</returns>
        Task<List<DocDocumentObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all documents.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentObject"/> instances representing all documents.</returns>
        Task<List<ViewDocDocumentObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all documents.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentBaseObject"/> instances representing all documents.</returns>
        Task<List<ViewDocDocumentBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
