using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document transfer data.
    /// </summary>
    public interface IDocumentTransferService
    {
        // DocDocumentTransfer

        /// <summary>
        /// Retrieves a document transfer by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document transfer.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentTransferFullObject"/> class representing the document transfer.</returns>
        Task<ViewDocDocumentTransferFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document transfer by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document transfer.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentTransferObject"/> class representing the document transfer.</returns>
        Task<ViewDocDocumentTransferObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document transfer by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document transfer.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentTransferBaseObject"/> class representing the document transfer.</returns>
        Task<ViewDocDocumentTransferBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document transfers by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document transfers.</param>
        /// <returns>A list of <see cref="ViewDocDocumentTransferFullObject"/> instances representing the requested document transfers.</returns>
        Task<List<ViewDocDocumentTransferFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document transfers by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document transfers.</param>
        /// <returns>A list of <see cref="ViewDocDocumentTransferObject"/> instances representing the requested document transfers.</returns>
        Task<List<ViewDocDocumentTransferObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document transfers by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document transfers.</param>
        /// <returns>A list of <see cref="ViewDocDocumentTransferBaseObject"/> instances representing the requested document transfers.</returns>
        Task<List<ViewDocDocumentTransferBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document transfers.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentTransferFullObject"/> instances representing all document transfers.</returns>
        Task<List<ViewDocDocumentTransferFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document transfers.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentTransferObject"/> instances representing all document transfers.</returns>
        Task<List<ViewDocDocumentTransferObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document transfers.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentTransferBaseObject"/> instances representing all document transfers.</returns>
        Task<List<ViewDocDocumentTransferBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
