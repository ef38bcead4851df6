/*
 * Holds one row linking a category to a report, carrying both ids and the name and code of each
 * side as flat properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepReportCategoryBaseDTO
    {
        public int Id { get; set; }
        public string ReportCategory { get; set; } = null;
        public int IdCategory { get; set; }
        public string RepCategoryCategory { get; set; } = null;
        public string RepCategoryCategoryCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        public string Cmm { get; set; }
    }
}
