/*
 * Declares the same properties with the same types as ViewRepTypeFieldReportBaseObject, as
 * auto-properties with no methods; since neither derives from the other, a change to one must be
 * copied to the other by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepTypeFieldReportObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeFieldReportCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;

        //dependences
        public string TypeFieldReport { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
