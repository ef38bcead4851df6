/*
 * Holds an origin-data row with its report's name and code and an optional Duration, as settable
 * properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewRepOriginDataBaseDTO
    {
        public int Id { get; set; }
        public string OriginData { get; set; } = null;
        public string OriginDataCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// Duration is a nullable int, so a missing value stays null and is distinct from 0.
        /// </summary>
        public Nullable<int> Duration { get; set; }
        public string Cmm { get; set; }
    }
}
