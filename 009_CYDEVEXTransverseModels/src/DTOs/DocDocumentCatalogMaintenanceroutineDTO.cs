/*
 * Mutable data carrier with no logic that pairs IdCatalogMaintenanceroutine, IdDocument and
 * IdItemDocument as plain ints; unset ones read 0, and nothing checks that they are set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentCatalogMaintenanceroutineDTO
    {
        public int Id { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        public int IdDocument { get; set; }
        public int IdItemDocument { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentCatalogMaintenanceroutine { get; set; } = null; // Extension

    }


}
