/*
 * Holds one report field together with the name and code of its report and of its field type, plus
 * flags and a default value. Every member is a plain settable property.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepFieldReportBaseDTO
    {
        public int Id { get; set; }
        public string FieldReport { get; set; } = null;
        public string FieldReportCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        public int IdTypeFieldReport { get; set; }
        public string RepTypeFieldReportTypeFieldReport { get; set; } = null;
        public string RepTypeFieldReportTypeFieldReportCode { get; set; }
        /// <summary>
        /// IsParameter, IsSerie and ParameterTotal are non-nullable bools, so an unset flag reads
        /// as false, not as unknown.
        /// </summary>
        public bool IsParameter { get; set; }
        public bool IsSerie { get; set; }
        public string Table { get; set; } = null;
        /// <summary>
        /// The default is held as text whatever the field type, and this class does no conversion.
        /// </summary>
        public string ValueDefault { get; set; } = null;
        public bool ParameterTotal { get; set; }
        public string Cmm { get; set; }
    }
}
