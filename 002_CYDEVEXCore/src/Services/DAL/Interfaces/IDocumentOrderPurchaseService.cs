using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document order purchase data.
    /// </summary>
    public interface IDocumentOrderPurchaseService
    {
        // DocDocumentOrderPurchase

        /// <summary>
        /// Retrieves a document order purchase by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document order purchase.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentOrderPurchaseFullObject"/> class representing the document order purchase.</returns>
        Task<ViewDocDocumentOrderPurchaseFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document order purchase by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document order purchase.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentOrderPurchaseObject"/> class representing the document order purchase.</returns>
        Task<ViewDocDocumentOrderPurchaseObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document order purchase by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document order purchase.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentOrderPurchaseBaseObject"/> class representing the document order purchase.</returns>
        Task<ViewDocDocumentOrderPurchaseBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document order purchases by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document order purchases.</param>
        /// <returns>A list of <see cref="ViewDocDocumentOrderPurchaseFullObject"/> instances representing the requested document order purchases.</returns>
        Task<List<ViewDocDocumentOrderPurchaseFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document order purchases by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document order purchases.</param>
        /// <returns>A list of <see cref="ViewDocDocumentOrderPurchaseObject"/> instances representing the requested document order purchases.</returns>
        Task<List<ViewDocDocumentOrderPurchaseObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document order purchases by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document order purchases.</param>
        /// <returns>A list of <see cref="ViewDocDocumentOrderPurchaseBaseObject"/> instances representing the requested document order purchases.</returns>
        Task<List<ViewDocDocumentOrderPurchaseBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document order purchases.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentOrderPurchaseFullObject"/> instances representing all document order purchases.</returns>
        Task<List<ViewDocDocumentOrderPurchaseFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document order purchases.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentOrderPurchaseObject"/> instances representing all document order purchases.</returns>
        Task<List<ViewDocDocumentOrderPurchaseObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document order purchases.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentOrderPurchaseBaseObject"/> instances representing all document order purchases.</returns>
        Task<List<ViewDocDocumentOrderPurchaseBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
