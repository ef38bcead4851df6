/*
 * Holds a job title row with its code, role flags, hourly value and Cmm. It has the same
 * properties as ViewSegJobtitleBaseDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewSegJobtitleDTO
    {
        public int Id { get; set; }
        public string Jobtitle { get; set; } = null;
        public string JobtitleCode { get; set; }
        /// <summary>
        /// Three role flags are nullable and IsAdministrative is not, so only that flag reads as
        /// false when unset.
        /// </summary>
        public Nullable<bool> IsTechnical { get; set; }
        public Nullable<bool> IsCommercial { get; set; }
        public Nullable<bool> IsCoordinator { get; set; }
        public Nullable<decimal> ValueHour { get; set; }
        public bool IsAdministrative { get; set; }
        public string Cmm { get; set; }
    }
}
