/*
 * Declares an asynchronous read contract for document state-type records. The usual id, id-list,
 * code and list-all lookups each return the plain object, the full view or the base view. Three
 * further queries are keyed on subtype document ids.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface IStateTypeDocumentService {
        // Objeto
        Task<DocStateTypeDocumentObject> GetById(int id, bool nullable = false);
        Task<ViewDocStateTypeDocumentObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocStateTypeDocumentBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<DocStateTypeDocumentObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocStateTypeDocumentObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocStateTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids);
        /// <summary>
        /// The single-record lookups take an optional nullable flag that defaults to false, so
        /// callers that omit it get the default behaviour.
        /// </summary>
        Task<DocStateTypeDocumentObject> GetByCode(string code, bool nullable = false);
        Task<ViewDocStateTypeDocumentObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDocStateTypeDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<DocStateTypeDocumentObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDocStateTypeDocumentObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDocStateTypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);

        // Metodo especifico
        Task<List<DocStateTypeDocumentObject>> GetBySubtypeAndStateSource(int idSubtypeDocumentSource, int idStateTypeDocumentSource);
        /// <summary>
        /// Unlike GetByCode, this takes no nullable flag; the code is narrowed by a subtype
        /// document id instead.
        /// </summary>
        Task<DocStateTypeDocumentObject> GetByCodeAndSubtypeDocument(string code, int idSubtypeDocument);
        /// <summary>
        /// Returns a list keyed by a single subtype document id, with no code or source state in
        /// the signature.
        /// </summary>
        Task<List<DocStateTypeDocumentObject>> GetStatesByIdSubtypeDocument(int idSubtypeDocument);
    }
}
