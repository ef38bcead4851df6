/*
 * Holds every property of ViewRepReportCategoryBaseObject plus RepCategoryIdCategory and
 * RepCategoryCmm, which mirror ViewRepCategoryBaseObject's IdCategory and Cmm, and the RepReport
 * group that mirrors ViewRepReportBaseObject, as auto-properties with no logic. Nothing here
 * checks that IdCategory equals RepCategoryIdCategory or that the codes agree with the ids.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepReportCategoryObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdCategory { get; set; }
        public string RepCategoryCategoryCode { get; set; } = null!;
        /// <summary>
        /// A second category id next to IdCategory above; the two are set independently.
        /// </summary>
        public int RepCategoryIdCategory { get; set; }
        public string RepCategoryCmm { get; set; }
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string ReportCategory { get; set; } = null!;
        public string RepCategoryCategory { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string RepReportHeader { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
