using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// The view levels here mirror the document-loan service: GetById returns the "Full" object and
/// GetFullById returns the plain object. Callers must pick their mapping target by the returned
/// type, not by the method name. The set and keyword methods have no nullable flag; what they
/// return when nothing matches is left to the implementation.
/// </summary>
public interface IDocumentContractService
{
    #region Base object fonctions

    /// <summary>
    /// Retrieves full document contract data by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document contract to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if document contract is not found.</param>
    /// <returns>A ViewDocDocumentContractFullObject containing the document contract information, or null if not found and nullable is true.</returns>
    Task<ViewDocDocumentContractFullObject?> GetById(int id, bool nullable = false);
    
    /// <summary>
    /// Retrieves a document contract with full lookup information by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document contract to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if document contract is not found.</param>
    /// <returns>A ViewDocDocumentContractObject containing the document contract information with full lookup details, or null if not found and nullable is true.</returns>
    Task<ViewDocDocumentContractObject?> GetFullById(int id, bool nullable = false);
    
    /// <summary>
    /// Retrieves a document contract with base type lookup information by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document contract to retrieve.</param>
    /// <param name="nullable">When true, returns null instead of throwing an exception if document contract is not found.</param>
    /// <returns>A ViewDocDocumentContractBaseObject containing the document contract information with base type lookup details, or null if not found and nullable is true.</returns>
    Task<ViewDocDocumentContractBaseObject?> GetBaseById(int id, bool nullable = false);

    /// <summary>
    /// Retrieves a list of document contracts by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the document contracts to retrieve.</param>
    /// <returns>A list of ViewDocDocumentContractFullObject containing the document contracts information.</returns>
    Task<List<ViewDocDocumentContractFullObject>> GetSetByIds(List<int> ids);
    
    /// <summary>
    /// Retrieves a list of document contracts with full lookup information by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the document contracts to retrieve.</param>
    /// <returns>A list of ViewDocDocumentContractObject containing the document contracts information with full lookup details.</returns>
    Task<List<ViewDocDocumentContractObject>> GetFullSetByIds(List<int> ids);
    
    /// <summary>
    /// Retrieves a list of document contracts with base type lookup information by a set of unique identifiers.
    /// </summary>
    /// <param name="ids">The unique identifiers of the document contracts to retrieve.</param>
    /// <returns>A list of ViewDocDocumentContractBaseObject containing the document contracts information with base type lookup details.</returns>
    Task<List<ViewDocDocumentContractBaseObject>> GetBaseSetByIds(List<int> ids);
    
    /// <summary>
    /// Retrieves all document contracts based on a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A list of ViewDocDocumentContractFullObject containing the document contract information.</returns>
    Task<List<ViewDocDocumentContractFullObject>> GetAll(string? cmmKeyword = null);
    
    /// <summary>
    /// Retrieves all document contracts with full lookup information based on a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A list of ViewDocDocumentContractObject containing the document contract information with full lookup details.</returns>
    Task<List<ViewDocDocumentContractObject>> GetAllFull(string? cmmKeyword = null);
    
    /// <summary>
    /// Retrieves all document contracts with base lookup information based on a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A list of ViewDocDocumentContractBaseObject containing the document contract information with base lookup details.</returns>
    Task<List<ViewDocDocumentContractBaseObject>> GetAllBase(string? cmmKeyword = null);

    #endregion
}
