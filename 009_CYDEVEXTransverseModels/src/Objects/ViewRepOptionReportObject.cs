/*
 * Holds every property of ViewRepOptionReportBaseObject plus RepReport-prefixed values that mirror
 * ViewRepReportBaseObject's IdFunctionality, IsFormat, HasGraphics, Order, Basic, Cmm and Header,
 * as auto-properties with no logic; neither type derives from the other.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepOptionReportObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionReportCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        /// <summary>
        /// Declared without null!, yet it still starts as null like every string property here, so
        /// treat it as possibly null.
        /// </summary>
        public string RepReportCmm { get; set; }
        public bool Default { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string OptionReport { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string RepReportHeader { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
