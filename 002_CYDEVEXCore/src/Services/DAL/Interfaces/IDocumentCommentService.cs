using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document comment data.
    /// </summary>
    public interface IDocumentCommentService
    {
        // DocDocumentComment

        /// <summary>
        /// Retrieves a document comment by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document comment.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="DocDocumentCommentObject"/> class representing the document comment.</returns>
        Task<DocDocumentCommentObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document comment by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document comment.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentCommentObject"/> class representing the document comment.</returns>
        Task<ViewDocDocumentCommentObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document comment by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document comment.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentCommentBaseObject"/> class representing the document comment.</returns>
        Task<ViewDocDocumentCommentBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document comments by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document comments.</param>
        /// <returns>A list of <see cref="DocDocumentCommentObject"/> instances representing the requested document comments.</returns>
        Task<List<DocDocumentCommentObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document comments by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document comments.</param>
        /// <returns>A list of <see cref="ViewDocDocumentCommentObject"/> instances representing the requested document comments.</returns>
        Task<List<ViewDocDocumentCommentObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document comments by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document comments.</param>
        /// <returns>A list of <see cref="ViewDocDocumentCommentBaseObject"/> instances representing the requested document comments.</returns>
        Task<List<ViewDocDocumentCommentBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a document comment by its code.
        /// </summary>
        /// <param name="code">The unique code of the document comment.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="DocDocumentCommentObject"/> class representing the document comment.</returns>
        Task<DocDocumentCommentObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a document comment by its code.
        /// </summary>
        /// <param name="code">The unique code of the document comment.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentCommentObject"/> class representing the document comment.</returns>
        Task<ViewDocDocumentCommentObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a document comment by its code.
        /// </summary>
        /// <param name="code">The unique code of the document comment.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentCommentBaseObject"/> class representing the document comment.</returns>
        Task<ViewDocDocumentCommentBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves all document comments.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="DocDocumentCommentObject"/> instances representing all document comments.</returns>
        Task<List<DocDocumentCommentObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document comments.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentCommentObject"/> instances representing all document comments.</returns>
        Task<List<ViewDocDocumentCommentObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document comments.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentCommentBaseObject"/> instances representing all document comments.</returns>
        Task<List<ViewDocDocumentCommentBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
