/*
 * Response listing the documents created in bulk, each with its integer Id and string Identifier.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Document
{
    public class BulkInsertDocumentByVisitFixedResponse
    {
        public required List<DocumentBIDBVFR> Documents { get; set; }
    }

    public class DocumentBIDBVFR
    {
        public int Id { get; set; }
        public required string Identifier { get; set; }
    }
}
