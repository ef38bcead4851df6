using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing catalog detail spare part data.
    /// </summary>
    public interface IDetailSparepartService
    {
        // CatDetailSparepart

        /// <summary>
        /// Retrieves a catalog detail spare part by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the catalog detail spare part.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="CatDetailSparepartObject"/> class representing the catalog detail spare part.</returns>
        Task<CatDetailSparepartObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog detail spare part by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the catalog detail spare part.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDetailSparepartObject"/> class representing the catalog detail spare part.</returns>
        Task<ViewCatDetailSparepartObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog detail spare part by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the catalog detail spare part.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDetailSparepartBaseObject"/> class representing the catalog detail spare part.</returns>
        Task<ViewCatDetailSparepartBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of catalog detail spare parts by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the catalog detail spare parts.</param>
        /// <returns>A list of <see cref="CatDetailSparepartObject"/> instances representing the requested catalog detail spare parts.</returns>
        Task<List<CatDetailSparepartObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of catalog detail spare parts by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the catalog detail spare parts.</param>
        /// <returns>A list of <see cref="ViewCatDetailSparepartObject"/> instances representing the requested catalog detail spare parts.</returns>
        Task<List<ViewCatDetailSparepartObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of catalog detail spare parts by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the catalog detail spare parts.</param>
        /// <returns>A list of <see cref="ViewCatDetailSparepartBaseObject"/> instances representing the requested catalog detail spare parts.</returns>
        Task<List<ViewCatDetailSparepartBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a catalog detail spare part by its code.
        /// </summary>
        /// <param name="code">The unique code of the catalog detail spare part.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="CatDetailSparepartObject"/> class representing the catalog detail spare part.</returns>
        Task<CatDetailSparepartObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog detail spare part by its code.
        /// </summary>
        /// <param name="code">The unique code of the catalog detail spare part.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDetailSparepartObject"/> class representing the catalog detail spare part.</returns>
        Task<ViewCatDetailSparepartObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves a catalog detail spare part by its code.
        /// </summary>
        /// <param name="code">The unique code of the catalog detail spare part.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewCatDetailSparepartBaseObject"/> class representing the catalog detail spare part.</returns>
        Task<ViewCatDetailSparepartBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves all catalog detail spare parts.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="CatDetailSparepartObject"/> instances representing all catalog detail spare parts.</returns>
        Task<List<CatDetailSparepartObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all catalog detail spare parts.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewCatDetailSparepartObject"/> instances representing all catalog detail spare parts.</returns>
        Task<List<ViewCatDetailSparepartObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all catalog detail spare parts.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewCatDetailSparepartBaseObject"/> instances representing all catalog detail spare parts.</returns>
        Task<List<ViewCatDetailSparepartBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
