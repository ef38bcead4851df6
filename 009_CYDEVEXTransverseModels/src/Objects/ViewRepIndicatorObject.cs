/*
 * Holds every property of ViewRepIndicatorBaseObject together with RepReport-prefixed values and
 * RepReportHeader, as auto-properties with no logic. The RepReport fields match
 * ViewRepReportBaseObject's IdFunctionality, IsFormat, HasGraphics, Order, Basic and Cmm in name
 * and type, so a report record can be mapped onto them one to one.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepIndicatorObject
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
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        /// <summary>
        /// A bool defaults to false, so an object built without setting it cannot be told apart
        /// from one whose report is not Basic.
        /// </summary>
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public string Title { get; set; } = null!;
        public string Description { get; set; } = null!;
        public string Header { get; set; } = null!;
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
        /// <summary>
        /// Has no counterpart in ViewRepIndicatorBaseObject, which carries only RepReportReport.
        /// </summary>
        public string RepReportHeader { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
