/*
 * Holds one report row with its functionality id and code, display flags, order and header text,
 * as auto-properties with no methods. Several other Rep types carry these same values under a
 * RepReport prefix, and ViewRepReportObject extends them with GuiFunctionality fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepReportBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReportCode { get; set; } = null!;
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; } = null!;
        public bool IsFormat { get; set; }
        public bool HasGraphics { get; set; }
        /// <summary>
        /// A non-nullable int defaulting to 0, unlike the int? Order of ViewProStageObject.
        /// </summary>
        public int Order { get; set; }
        public bool Basic { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Report { get; set; } = null!;
        public string GuiFunctionalityFunctionality { get; set; } = null!;
        public string Header { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
