/*
 * Holds a document's Prefix and DocumentNumber, its subtype, state and client keys, and the
 * optional IdBranch and IdEquipment, which may be null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class VDocumentsParentAssociateDTO
    {
        public int Id { get; set; }
        public string Prefix { get; set; } = null!;
        public int DocumentNumber { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdClient { get; set; }
        public int? IdBranch { get; set; }
        public int? IdEquipment { get; set; }
    }
}
