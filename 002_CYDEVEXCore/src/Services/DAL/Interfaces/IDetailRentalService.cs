using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Defines methods for accessing equipment rental detail data.
    /// </summary>
    public interface IDetailRentalService
    {
        // EquDetailRental

        /// <summary>
        /// Retrieves an equipment rental detail by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the equipment rental detail.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="EquDetailRentalObject"/> class representing the equipment rental detail.</returns>
        Task<EquDetailRentalObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves an equipment rental detail by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the equipment rental detail.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewEquDetailRentalObject"/> class representing the equipment rental detail.</returns>
        Task<ViewEquDetailRentalObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves an equipment rental detail by its identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the equipment rental detail.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewEquDetailRentalBaseObject"/> class representing the equipment rental detail.</returns>
        Task<ViewEquDetailRentalBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Retrieves a set of equipment rental details by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the equipment rental details.</param>
        /// <returns>A list of <see cref="EquDetailRentalObject"/> instances representing the requested equipment rental details.</returns>
        Task<List<EquDetailRentalObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of equipment rental details by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the equipment rental details.</param>
        /// <returns>A list of <see cref="ViewEquDetailRentalObject"/> instances representing the requested equipment rental details.</returns>
        Task<List<ViewEquDetailRentalObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves a set of equipment rental details by their identifiers.
        /// </summary>
        /// <param name="ids">A list of identifiers of the equipment rental details.</param>
        /// <returns>A list of <see cref="ViewEquDetailRentalBaseObject"/> instances representing the requested equipment rental details.</returns>
        Task<List<ViewEquDetailRentalBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Retrieves an equipment rental detail by its code.
        /// </summary>
        /// <param name="code">The unique code of the equipment rental detail.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="EquDetailRentalObject"/> class representing the equipment rental detail.</returns>
        Task<EquDetailRentalObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves an equipment rental detail by its code.
        /// </summary>
        /// <param name="code">The unique code of the equipment rental detail.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewEquDetailRentalObject"/> class representing the equipment rental detail.</returns>
        Task<ViewEquDetailRentalObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves an equipment rental detail by its code.
        /// </summary>
        /// <param name="code">The unique code of the equipment rental detail.</param>
        /// <param name="nullable">Indicates whether the entity can be nullable.</param>
        /// <returns>An instance of the <see cref="ViewEquDetailRentalBaseObject"/> class representing the equipment rental detail.</returns>
        Task<ViewEquDetailRentalBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Retrieves all equipment rental details.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="EquDetailRentalObject"/> instances representing all equipment rental details.</returns>
        Task<List<EquDetailRentalObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all equipment rental details.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewEquDetailRentalObject"/> instances representing all equipment rental details.</returns>
        Task<List<ViewEquDetailRentalObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Retrieves all equipment rental details.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to filter results.</param>
        /// <returns>A list of <see cref="ViewEquDetailRentalBaseObject"/> instances representing all equipment rental details.</returns>
        Task<List<ViewEquDetailRentalBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
