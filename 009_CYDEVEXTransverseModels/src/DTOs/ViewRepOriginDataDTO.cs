/*
 * Holds every property of ViewRepOriginDataBaseDTO, flattened into one object, plus the linked
 * report's RepReport columns. The two classes do not inherit from each other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewRepOriginDataDTO
    {
        public int Id { get; set; }
        public string OriginData { get; set; } = null;
        public string OriginDataCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// Unlike Duration, these RepReport value properties are not nullable, so unset ones read
        /// as 0 or false.
        /// </summary>
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public string RepReportHeader { get; set; } = null;
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public Nullable<int> Duration { get; set; }
        public string Cmm { get; set; }
    }
}
