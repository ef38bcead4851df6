/*
 * Holds every property of ViewRepOriginDataBaseObject plus RepReport-prefixed copies of a report's
 * IdFunctionality, IsFormat, HasGraphics, Order, Basic, Cmm and Header, as auto-properties with no
 * logic; the two types share no base class, so edits must be made in both.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepOriginDataObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OriginDataCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        /// <summary>
        /// Differs in nullability from the int RepReport values: Duration can be null while
        /// RepReportOrder always holds a number, 0 when unset.
        /// </summary>
        public int? Duration { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string OriginData { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string RepReportHeader { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
