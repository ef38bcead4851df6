using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document dispatch data.
    /// </summary>
    public interface IDocumentDispatchService
    {
        // DocDocumentDispatch

        /// <summary>
        /// Retrieves a document dispatch by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document dispatch.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentDispatchFullObject"/> class representing the document dispatch.</returns>
        Task<ViewDocDocumentDispatchFullObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document dispatch by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document dispatch.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentDispatchObject"/> class representing the document dispatch.</returns>
        Task<ViewDocDocumentDispatchObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document dispatch by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document dispatch.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentDispatchBaseObject"/> class representing the document dispatch.</returns>
        Task<ViewDocDocumentDispatchBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document dispatches by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document dispatches.</param>
        /// <returns>A list of <see cref="ViewDocDocumentDispatchFullObject"/> instances representing the requested document dispatches.</returns>
        Task<List<ViewDocDocumentDispatchFullObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document dispatches by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document dispatches.</param>
        /// <returns>A list of <see cref="ViewDocDocumentDispatchObject"/> instances representing the requested document dispatches.</returns>
        Task<List<ViewDocDocumentDispatchObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document dispatches by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document dispatches.</param>
        /// <returns>A list of <see cref="ViewDocDocumentDispatchBaseObject"/> instances representing the requested document dispatches.</returns>
        Task<List<ViewDocDocumentDispatchBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves all document dispatches.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentDispatchFullObject"/> instances representing all document dispatches.</returns>
        Task<List<ViewDocDocumentDispatchFullObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document dispatches.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentDispatchObject"/> instances representing all document dispatches.</returns>
        Task<List<ViewDocDocumentDispatchObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all document dispatches.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewDocDocumentDispatchBaseObject"/> instances representing all document dispatches.</returns>
        Task<List<ViewDocDocumentDispatchBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
