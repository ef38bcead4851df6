/*
 * Holds every property of ViewRepFieldReportBaseObject plus RepReport-prefixed values and
 * RepTypeFieldReportCmm, as auto-properties with no methods. The RepReport group repeats the names
 * and types of ViewRepReportBaseObject's IdFunctionality, IsFormat, HasGraphics, Order, Basic and
 * Cmm under a prefix; no code here keeps them in sync with a report record.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepFieldReportObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldReportCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        /// <summary>
        /// Non-nullable like the other RepReport values, so an unset field reads 0 or false instead
        /// of null.
        /// </summary>
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public int IdTypeFieldReport { get; set; }
        public string RepTypeFieldReportTypeFieldReportCode { get; set; } = null!;
        public string RepTypeFieldReportCmm { get; set; }
        public bool IsParameter { get; set; }
        public bool IsSerie { get; set; }
        public bool ParameterTotal { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string FieldReport { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        /// <summary>
        /// Matches Header in ViewRepReportBaseObject and has no counterpart in
        /// ViewRepFieldReportBaseObject.
        /// </summary>
        public string RepReportHeader { get; set; } = null!;
        public string RepTypeFieldReportTypeFieldReport { get; set; } = null!;
        public string Table { get; set; } = null!;
        public string ValueDefault { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
