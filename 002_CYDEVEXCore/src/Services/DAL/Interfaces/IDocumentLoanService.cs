using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// The nullable flag exists only on the single-id methods. The default of false means not-found is
/// signalled by throwing, and the controllers depend on that because they never check the result
/// for null before mapping it. The keyword is optional everywhere, so callers may pass null.
/// </summary>
public interface IDocumentLoanService
{
    #region Base object fonctions

    /// <summary>
    /// Retrieves full document loan data by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document loan to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if document loan is not found.</param>
    /// <returns>A ViewDocDocumentLoanFullObject containing the document loan information, or null if not found and nullable is true.</returns>
    Task<ViewDocDocumentLoanFullObject?> GetById(int id, bool nullable = false);
    
    /// <summary>
    /// Retrieves a document loan with full lookup information by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document loan to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if document loan is not found.</param>
    /// <returns>A ViewDocDocumentLoanObject containing the document loan information with full lookup details, or null if not found and nullable is true.</returns>
    Task<ViewDocDocumentLoanObject?> GetFullById(int id, bool nullable = false);
    
    /// <summary>
    /// Retrieves a document loan with base type lookup information by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document loan to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if document loan is not found.</param>
    /// <returns>A ViewDocDocumentLoanBaseObject containing the document loan information with base type lookup details, or null if not found and nullable is true.</returns>
    Task<ViewDocDocumentLoanBaseObject?> GetBaseById(int id, bool nullable = false);

    /// <summary>
    /// Retrieves a list of document loans by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the document loans to retrieve.</param>
    /// <returns>A list of ViewDocDocumentLoanFullObject containing the document loans information.</returns>
    Task<List<ViewDocDocumentLoanFullObject>> GetSetByIds(List<int> ids);
    
    /// <summary>
    /// Retrieves a list of document loans with full lookup information by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the document loans to retrieve.</param>
    /// <returns>A list of ViewDocDocumentLoanObject containing the document loans information with full lookup details.</returns>
    Task<List<ViewDocDocumentLoanObject>> GetFullSetByIds(List<int> ids);
    
    /// <summary>
    /// Retrieves a list of document loans with base type lookup information by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the document loans to retrieve.</param>
    /// <returns>A list of ViewDocDocumentLoanBaseObject containing the document loans information with base type lookup details.</returns>
    Task<List<ViewDocDocumentLoanBaseObject>> GetBaseSetByIds(List<int> ids);
    
    /// <summary>
    /// Retrieves all document loans based on a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A list of ViewDocDocumentLoanFullObject containing the document loan information.</returns>
    Task<List<ViewDocDocumentLoanFullObject>> GetAll(string? cmmKeyword = null);
    
    /// <summary>
    /// Retrieves all document loans with full lookup information based on a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A list of ViewDocDocumentLoanObject containing the document loan information with full lookup details.</returns>
    Task<List<ViewDocDocumentLoanObject>> GetAllFull(string? cmmKeyword = null);
    
    /// <summary>
    /// Retrieves all document loans with base lookup information based on a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A list of ViewDocDocumentLoanBaseObject containing the document loan information with base lookup details.</returns>
    Task<List<ViewDocDocumentLoanBaseObject>> GetAllBase(string? cmmKeyword = null);

    #endregion
}
