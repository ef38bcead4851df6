/*
 * Holds one Successfactor row, with a few DocDocumentProject-prefixed values, as auto-properties
 * with no logic. ViewProSuccessfactorObject declares all of these properties and more, but the two
 * types share no base class, so a property added here must be added there by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewProSuccessfactorBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SuccessfactorCode { get; set; } = null!;
        /// <summary>
        /// Nullable, unlike DocDocumentProjectDocumentNumber, which reads 0 when unset.
        /// </summary>
        public int? IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Successfactor { get; set; } = null!;
        public string DocDocumentProjectDocumentProject { get; set; } = null!;
        public string DocDocumentProjectPrefix { get; set; } = null!;
        public string DocDocumentProjectIdentifier { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
