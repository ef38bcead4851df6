using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document quotation data.
    /// </summary>
    public interface IDocumentQuotationService
    {
        // DocDocumentQuotation

        /// <summary>
        /// Retrieves a document quotation by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document quotation.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentQuotationFullObject"/> class representing the document quotation.</returns>
        Task<ViewDocDocumentQuotationFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document quotation by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document quotation.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentQuotationObject"/> class representing the document quotation.</returns>
        Task<ViewDocDocumentQuotationObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document quotation by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document quotation.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentQuotationBaseObject"/> class representing the document quotation.</returns>
        Task<ViewDocDocumentQuotationBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document quotations by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document quotations.</param>
        /// <returns>A list of <see cref="ViewDocDocumentQuotationFullObject"/> instances representing the requested document quotations.</returns>
        Task<List<ViewDocDocumentQuotationFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document quotations by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document quotations.</param>
        /// <returns>A list of <see cref="ViewDocDocumentQuotationObject"/> instances representing the requested document quotations.</returns>
        Task<List<ViewDocDocumentQuotationObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document quotations by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document quotations.</param>
        /// <returns>A list of <see cref="ViewDocDocumentQuotationBaseObject"/> instances representing the requested document quotations.</returns>
        Task<List<ViewDocDocumentQuotationBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document quotations.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentQuotationFullObject"/> instances representing all document quotations.</returns>
        Task<List<ViewDocDocumentQuotationFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document quotations.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentQuotationObject"/> instances representing all document quotations.</returns>
        Task<List<ViewDocDocumentQuotationObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document quotations.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentQuotationBaseObject"/> instances representing all document quotations.</returns>
        Task<List<ViewDocDocumentQuotationBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
