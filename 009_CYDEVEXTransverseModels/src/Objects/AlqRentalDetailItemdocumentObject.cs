/*
 * Holds one link record that pairs an IdRentalDetail with an IdItemdocument, alongside the shared
 * Id, Uid, Eid, user, timestamp and Active fields. Nothing in the class checks that either id
 * exists.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class AlqRentalDetailItemdocumentObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdRentalDetail { get; set; }
        public int IdItemdocument { get; set; }
        public string? RentalDetailItemdocument { get; set; } = null!;
        public string Cmm { get; set; }
    }
}
