/*
 * Holds one indicator row with its report id and code, title, description, header and eight
 * numbered section texts, as auto-properties with no methods. ViewRepIndicatorObject carries all
 * of these plus more without inheriting from this type.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepIndicatorBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string IndicatorCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        public string Title { get; set; } = null!;
        public string Description { get; set; } = null!;
        public string Header { get; set; } = null!;
        /// <summary>
        /// Section1 to Section8 are a fixed set of separate properties rather than a collection, so
        /// a ninth section means a new property here and in ViewRepIndicatorObject, and any code
        /// walking them must name each one.
        /// </summary>
        public string Section1 { get; set; } = null!;
        public string Section2 { get; set; } = null!;
        public string Section3 { get; set; } = null!;
        public string Section4 { get; set; } = null!;
        public string Section5 { get; set; } = null!;
        public string Section6 { get; set; } = null!;
        public string Section7 { get; set; } = null!;
        public string Section8 { get; set; } = null!;
        public string Cmm { get; set; } = null!;

        //dependences
        public string Indicator { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
