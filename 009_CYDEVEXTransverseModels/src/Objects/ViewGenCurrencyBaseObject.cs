
/*
 * Holds one currency record as a set of public get/set properties with no logic or checks.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenCurrencyBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Currency { get; set; } = null;
        public string CurrencyCode { get; set; }
        public string Abbreviation { get; set; } = null;
        /// <summary>
        /// Change is a double, so decimal fractions are approximate: 0.1 plus 0.2 yields
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        public double Change { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
