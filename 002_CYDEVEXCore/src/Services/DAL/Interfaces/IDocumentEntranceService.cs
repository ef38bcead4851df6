using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document entrance data.
    /// </summary>
    public interface IDocumentEntranceService
    {
        // DocDocumentEntrance

        /// <summary>
        /// Retrieves a document entrance by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document entrance.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentEntranceFullObject"/> class representing the document entrance.</returns>
        Task<ViewDocDocumentEntranceFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document entrance by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document entrance.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentEntranceObject"/> class representing the document entrance.</returns>
        Task<ViewDocDocumentEntranceObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document entrance by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document entrance.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentEntranceBaseObject"/> class representing the document entrance.</returns>
        Task<ViewDocDocumentEntranceBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document entrances by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document entrances.</param>
        /// <returns>A list of <see cref="ViewDocDocumentEntranceFullObject"/> instances representing the requested document entrances.</returns>
        Task<List<ViewDocDocumentEntranceFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document entrances by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document entrances.</param>
        /// <returns>A list of <see cref="ViewDocDocumentEntranceObject"/> instances representing the requested document entrances.</returns>
        Task<List<ViewDocDocumentEntranceObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document entrances by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document entrances.</param>
        /// <returns>A list of <see cref="ViewDocDocumentEntranceBaseObject"/> instances representing the requested document entrances.</returns>
        Task<List<ViewDocDocumentEntranceBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document entrances.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentEntranceFullObject"/> instances representing all document entrances.</returns>
        Task<List<ViewDocDocumentEntranceFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document entrances.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentEntranceObject"/> instances representing all document entrances.</returns>
        Task<List<ViewDocDocumentEntranceObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document entrances.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentEntranceBaseObject"/> instances representing all document entrances.</returns>
        Task<List<ViewDocDocumentEntranceBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
