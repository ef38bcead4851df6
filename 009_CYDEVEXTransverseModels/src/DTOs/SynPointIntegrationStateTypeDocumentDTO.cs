/*
 * The three keys IdPointIntegration, IdStateTypeDocument and IdRoleState are all int?, so any of
 * them may be null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SynPointIntegrationStateTypeDocumentDTO
    {
        public int Id { get; set; }
        public int? IdPointIntegration { get; set; }
        public int? IdStateTypeDocument { get; set; }
        public int? IdRoleState { get; set; }
        public string Cmm { get; set; } = null!;
        public string PointIntegrationStateTypeDocument { get; set; } = null!;
    }
}
