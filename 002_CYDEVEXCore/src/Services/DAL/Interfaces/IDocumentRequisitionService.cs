using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document requisition data.
    /// </summary>
    public interface IDocumentRequisitionService
    {
        // DocDocumentRequisition

        /// <summary>
        /// Retrieves a document requisition by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document requisition.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRequisitionFullObject"/> class representing the document requisition.</returns>
        Task<ViewDocDocumentRequisitionFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document requisition by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document requisition.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRequisitionObject"/> class representing the document requisition.</returns>
        Task<ViewDocDocumentRequisitionObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document requisition by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document requisition.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRequisitionBaseObject"/> class representing the document requisition.</returns>
        Task<ViewDocDocumentRequisitionBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document requisitions by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document requisitions.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequisitionFullObject"/> instances representing the requested document requisitions.</returns>
        Task<List<ViewDocDocumentRequisitionFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document requisitions by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document requisitions.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequisitionObject"/> instances representing the requested document requisitions.</returns>
        Task<List<ViewDocDocumentRequisitionObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document requisitions by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document requisitions.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequisitionBaseObject"/> instances representing the requested document requisitions.</returns>
        Task<List<ViewDocDocumentRequisitionBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document requisitions.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequisitionFullObject"/> instances representing all document requisitions.</returns>
        Task<List<ViewDocDocumentRequisitionFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document requisitions.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequisitionObject"/> instances representing all document requisitions.</returns>
        Task<List<ViewDocDocumentRequisitionObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document requisitions.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRequisitionBaseObject"/> instances representing all document requisitions.</returns>
        Task<List<ViewDocDocumentRequisitionBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
