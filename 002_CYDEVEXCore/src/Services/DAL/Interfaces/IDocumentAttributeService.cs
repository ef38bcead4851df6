using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing document attribute data.
    /// </summary>
    public interface IDocumentAttributeService
    {
        // DocDocumentAttribute

        /// <summary>
        /// Retrieves a document attribute by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document attribute.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="DocDocumentAttributeObject"/> class representing the document attribute.</returns>
        Task<DocDocumentAttributeObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document attribute by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document attribute.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentAttributeObject"/> class representing the document attribute.</returns>
        Task<ViewDocDocumentAttributeObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a document attribute by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the document attribute.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentAttributeBaseObject"/> class representing the document attribute.</returns>
        Task<ViewDocDocumentAttributeBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of document attributes by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document attributes.</param>
        /// <returns>A list of <see cref="DocDocumentAttributeObject"/> instances representing the requested document attributes.</returns>
        Task<List<DocDocumentAttributeObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document attributes by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document attributes.</param>
        /// <returns>A list of <see cref="ViewDocDocumentAttributeObject"/> instances representing the requested document attributes.</returns>
        Task<List<ViewDocDocumentAttributeObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of document attributes by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the document attributes.</param>
        /// <returns>A list of <see cref="ViewDocDocumentAttributeBaseObject"/> instances representing the requested document attributes.</returns>
        Task<List<ViewDocDocumentAttributeBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a document attribute by its code.
        /// </summary>
        /// <param name="code">The unique code of the document attribute.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="DocDocumentAttributeObject"/> class representing the document attribute.</returns>
        Task<DocDocumentAttributeObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a document attribute by its code.
        /// </summary>
        /// <param name="code">The unique code of the document attribute.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentAttributeObject"/> class representing the document attribute.</returns>
        Task<ViewDocDocumentAttributeObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a document attribute by its code.
        /// </summary>
        /// <param name="code">The unique code of the document attribute.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewDocDocumentAttributeBaseObject"/> class representing the document attribute.</returns>
        Task<ViewDocDocumentAttributeBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves all document attributes.
        /// </summary>
        /// <returns>A list of <see cref="DocDocumentAttributeObject"/> instances representing all document attributes.</returns>
        Task<List<DocDocumentAttributeObject>> GetAll();

        /// <summary>
        /// Retrieves all document attributes.
        /// </summary>
        /// <returns>A list of <see cref="ViewDocDocumentAttributeObject"/> instances representing all document attributes.</returns>
        Task<List<ViewDocDocumentAttributeObject>> GetAllFull();

        /// <summary>
        /// Retrieves all document attributes.
        /// </summary>
        /// <returns>A list of <see cref="ViewDocDocumentAttributeBaseObject"/> instances representing all document attributes.</returns>
        Task<List<ViewDocDocumentAttributeBaseObject>> GetAllBase();
    }
}
