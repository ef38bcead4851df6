using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document rental data.
    /// </summary>
    public interface IDocumentRentalService
    {
        // DocDocumentRental

        /// <summary>
        /// Retrieves a document rental by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document rental.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRentalFullObject"/> class representing the document rental.</returns>
        Task<ViewDocDocumentRentalFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document rental by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document rental.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRentalObject"/> class representing the document rental.</returns>
        Task<ViewDocDocumentRentalObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document rental by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document rental.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentRentalBaseObject"/> class representing the document rental.</returns>
        Task<ViewDocDocumentRentalBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document rentals by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document rentals.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRentalFullObject"/> instances representing the requested document rentals.</returns>
        Task<List<ViewDocDocumentRentalFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document rentals by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document rentals.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRentalObject"/> instances representing the requested document rentals.</returns>
        Task<List<ViewDocDocumentRentalObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document rentals by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document rentals.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRentalBaseObject"/> instances representing the requested document rentals.</returns>
        Task<List<ViewDocDocumentRentalBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document rentals.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRentalFullObject"/> instances representing all document rentals.</returns>
        Task<List<ViewDocDocumentRentalFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document rentals.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRentalObject"/> instances representing all document rentals.</returns>
        Task<List<ViewDocDocumentRentalObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document rentals.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentRentalBaseObject"/> instances representing all document rentals.</returns>
        Task<List<ViewDocDocumentRentalBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
