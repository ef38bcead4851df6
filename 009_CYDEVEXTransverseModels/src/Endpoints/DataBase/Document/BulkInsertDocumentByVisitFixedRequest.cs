/*
 * Request listing the fixed-visit ids to create documents for.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Document
{
    public class BulkInsertDocumentByVisitFixedRequest
    {
        public required List<int> IdsVisitFixed { get; set; }
    }
}
