using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document expense data.
    /// </summary>
    public interface IDocumentExpenseService
    {
        // DocDocumentExpense

        /// <summary>
        /// Retrieves a document expense by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document expense.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentExpenseFullObject"/> class representing the document expense.</returns>
        Task<ViewDocDocumentExpenseFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document expense by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document expense.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentExpenseObject"/> class representing the document expense.</returns>
        Task<ViewDocDocumentExpenseObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document expense by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document expense.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentExpenseBaseObject"/> class representing the document expense.</returns>
        Task<ViewDocDocumentExpenseBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document expenses by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document expenses.</param>
        /// <returns>A list of <see cref="ViewDocDocumentExpenseFullObject"/> instances representing the requested document expenses.</returns>
        Task<List<ViewDocDocumentExpenseFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document expenses by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document expenses.</param>
        /// <returns>A list of <see cref="ViewDocDocumentExpenseObject"/> instances representing the requested document expenses.</returns>
        Task<List<ViewDocDocumentExpenseObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document expenses by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document expenses.</param>
        /// <returns>A list of <see cref="ViewDocDocumentExpenseBaseObject"/> instances representing the requested document expenses.</returns>
        Task<List<ViewDocDocumentExpenseBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document expenses.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentExpenseFullObject"/> instances representing all document expenses.</returns>
        Task<List<ViewDocDocumentExpenseFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document expenses.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentExpenseObject"/> instances representing all document expenses.</returns>
        Task<List<ViewDocDocumentExpenseObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document expenses.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentExpenseBaseObject"/> instances representing all document expenses.</returns>
        Task<List<ViewDocDocumentExpenseBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
