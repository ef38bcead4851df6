/*
 * Holds a category id and code next to a report id and code, plus their texts, as auto-properties
 * with no methods; ViewRepReportCategoryObject repeats these and adds RepCategory and RepReport
 * fields without a shared base type.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepReportCategoryBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// IdCategory and IdReport are plain ints, so an unset pair reads 0 and 0 rather than null.
        /// </summary>
        public int IdCategory { get; set; }
        public string RepCategoryCategoryCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;

        //dependences
        public string ReportCategory { get; set; } = null!;
        public string RepCategoryCategory { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
