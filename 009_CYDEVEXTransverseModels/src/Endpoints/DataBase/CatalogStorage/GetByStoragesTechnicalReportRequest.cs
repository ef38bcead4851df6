/*
 * Request listing the storage ids the technical report should cover.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage
{
    public class GetByStoragesTechnicalReportRequest
    {
        public required List<int> IdsStorage { get; set; }
    }
}
