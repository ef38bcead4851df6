/*
 * Ties a Table name string to a required IdPointIntegration key, with its own code and two other
 * strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SynPointIntegrationTableDTO
    {
        public int Id { get; set; }
        public string PointIntegrationTableCode { get; set; } = null!;
        public int IdPointIntegration { get; set; }
        public string Cmm { get; set; } = null!;
        public string PointIntegrationTable { get; set; } = null!;
        public string Table { get; set; } = null!;
    }
}
