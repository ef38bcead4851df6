/*
 * Holds a report option row with its report's name and code and a Default flag, as plain settable
 * properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepOptionReportBaseDTO
    {
        public int Id { get; set; }
        public string OptionReport { get; set; } = null;
        public string OptionReportCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// Default is a legal property name because C# keywords are lowercase. An unset flag reads
        /// as false.
        /// </summary>
        public bool Default { get; set; }
        public string Cmm { get; set; }
    }
}
