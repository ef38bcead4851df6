/*
 * Declares the workorder-document service contract on top of the general document service, limited
 * to reading by id and inserting one or many ViewDocDocumentWorkorderFullObject values.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Models.Document;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base
{

    /// <summary>
    /// The core generated service interface for the documentWorkorder entity
    /// </summary>
    public interface IDocumentWorkorderBaseService : IDocumentService
    {
        Task<ViewDocDocumentWorkorderFullObject> GetById(int id);
        Task<ViewDocDocumentWorkorderFullObject> Insert(ViewDocDocumentWorkorderFullObject input);
        Task<List<ViewDocDocumentWorkorderFullObject>> BulkInsert(List<ViewDocDocumentWorkorderFullObject> input);
    }
}
