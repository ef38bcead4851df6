
/*
 * Declares the same properties as ViewGenCurrencyBaseObject, with the same types and null
 * defaults, and like it carries data only.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenCurrencyObject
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
        /// As a double, Change can also hold NaN, infinities or negative values, and nothing here
        /// restricts its range.
        /// </summary>
        public double Change { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
