/*
 * Flat row of a document's number, Prefix, subtype, state and client ids; IdBranch and IdEquipment
 * are nullable, so null marks no branch or equipment, while the other ids read 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class VDocumentsParentAssociateObject
    {
        public int Id { get; set; }
        public int DocumentNumber { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string Prefix { get; set; } = null;
        public int IdStateTypeDocument { get; set; }
        public int IdClient { get; set; }
        public int? IdBranch { get; set; }
        public int? IdEquipment { get; set; }
    }
}
