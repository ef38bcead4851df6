/*
 * Declares asynchronous reads of flow document records in three result types
 * (DocFlowDocumentObject, ViewDocFlowDocumentObject and ViewDocFlowDocumentBaseObject), requested
 * by id, id list, code, or whole set with an optional keyword. One extra operation leaves that
 * pattern and returns DocSubtypeDocumentObject items from three integer ids: a document type to
 * generate, a source subtype and a source state type.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Servicio de flujo de documento.
    /// </summary>
    public interface IFlowDocumentService
    {
        #region Id

        public Task<DocFlowDocumentObject> GetById(int id, bool nullable = false);

        public Task<ViewDocFlowDocumentObject> GetFullById(int id, bool nullable = false);

        public Task<ViewDocFlowDocumentBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<DocFlowDocumentObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewDocFlowDocumentObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewDocFlowDocumentBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<DocFlowDocumentObject> GetByCode(string code, bool nullable = false);

        public Task<ViewDocFlowDocumentObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewDocFlowDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<DocFlowDocumentObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewDocFlowDocumentObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewDocFlowDocumentBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion

        #region Flow

        /// <summary>
        /// All three parameters are int, so passing them in the wrong order still compiles; callers
        /// must keep the order of type to generate, source subtype, then source state type. Unlike
        /// the single-record lookups, it offers no nullable flag.
        /// </summary>
        public Task<List<DocSubtypeDocumentObject>> GetSubtypesDocumentToGenerate(int idDocumentTypeToGenerate, int idSubtypeDocumentSource, int idStateTypeDocumentSource);

        #endregion
    }
}
