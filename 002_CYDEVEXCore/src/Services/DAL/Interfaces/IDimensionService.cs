using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing catalog dimension data.
    /// </summary>
    public interface IDimensionService
    {
        /// <summary>
        /// Retrieves a catalog dimension by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the catalog dimension.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="CatDimensionObject"/> class representing the catalog dimension.</returns>
        Task<CatDimensionObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog dimension by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the catalog dimension.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDimensionObject"/> class representing the catalog dimension.</returns>
        Task<ViewCatDimensionObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog dimension by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the catalog dimension.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDimensionBaseObject"/> class representing the catalog dimension.</returns>
        Task<ViewCatDimensionBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of catalog dimensions by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the catalog dimensions.</param>
        /// <returns>A list of <see cref="CatDimensionObject"/> instances representing the requested catalog dimensions.</returns>
        Task<List<CatDimensionObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of catalog dimensions by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the catalog dimensions.</param>
        /// <returns>A list of <see cref="ViewCatDimensionObject"/> instances representing the requested catalog dimensions.</returns>
        Task<List<ViewCatDimensionObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of catalog dimensions by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the catalog dimensions.</param>
        /// <returns>A list of <see cref="ViewCatDimensionBaseObject"/> instances representing the requested catalog dimensions.</returns>
        Task<List<ViewCatDimensionBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a catalog dimension by its code.
        /// </summary>
        /// <param name="code">The unique code of the catalog dimension.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="CatDimensionObject"/> class representing the catalog dimension.</returns>
        Task<CatDimensionObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog dimension by its code.
        /// </summary>
        /// <param name="code">The unique code of the catalog dimension.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDimensionObject"/> class representing the catalog dimension.</returns>
        Task<ViewCatDimensionObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog dimension by its code.
        /// </summary>
        /// <param name="code">The unique code of the catalog dimension.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDimensionBaseObject"/> class representing the catalog dimension.</returns>
        Task<ViewCatDimensionBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves all catalog dimensions.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="CatDimensionObject"/> instances representing all catalog dimensions.</returns>
        Task<List<CatDimensionObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all catalog dimensions.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewCatDimensionObject"/> instances representing all catalog dimensions.</returns>
        Task<List<ViewCatDimensionObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all catalog dimensions.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewCatDimensionBaseObject"/> instances representing all catalog dimensions.</returns>
        Task<List<ViewCatDimensionBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
