using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Like the other data services, this one returns domain objects. Mapping them to DTOs is left to
/// the caller. The nullable flag on GetById lets a caller test for existence without handling an
/// exception. GetByIdForm filters by table id, not column id.
/// </summary>
public interface IColumnsService
{
    #region Entities fonctions

    /// <summary>
    /// Retrieves column data by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the column to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if the column is not found.</param>
    /// <returns>A ColumnsObject containing the column information, or null if not found and nullable is true.</returns>
    Task<ColumnsObject?> GetById(int id, bool nullable = false);

    /// <summary>
    /// Retrieves a list of columns by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the columns to retrieve.</param>
    /// <returns>A list of ColumnsObject containing the column information.</returns>
    Task<List<ColumnsObject>> GetSetByIds(List<int> ids);

    /// <summary>
    /// Retrieves all columns.
    /// </summary>
    /// <returns>A list of ColumnsObject containing the column information.</returns>
    Task<List<ColumnsObject>> GetAll();

    #endregion

    #region View fonctions

    /// <summary>
    /// Retrieves the list of columns of a table.
    /// </summary>
    /// <param name="idTable">The unique identifier of the table.</param>
    /// <returns>A list of ColumnsObject containing the column information.</returns>
    Task<List<ColumnsObject>> GetByIdForm(int idTable);

    #endregion
}
