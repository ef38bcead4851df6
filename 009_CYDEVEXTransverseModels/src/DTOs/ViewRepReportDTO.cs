/*
 * Holds every property of ViewRepReportBaseDTO, flattened into one object. It adds the linked
 * functionality's GuiFunctionality columns: order, ids, Cmm and icon. The class has no behaviour
 * and does not derive from the base class.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepReportDTO
    {
        public int Id { get; set; }
        public string Report { get; set; } = null;
        public string ReportCode { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionality { get; set; } = null;
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public int GuiFunctionalityOrder { get; set; }
        /// <summary>
        /// GuiFunctionalityIdFunctionality is an int separate from IdFunctionality. Nothing here
        /// relates the two values.
        /// </summary>
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        public string GuiFunctionalityCmm { get; set; }
        /// <summary>
        /// Icon is a plain string with no initialiser, so it is null until assigned.
        /// </summary>
        public string GuiFunctionalityIcon { get; set; }
        public string Header { get; set; } = null;
        public bool IsFormat { get; set; }
        public bool HasGraphics { get; set; }
        public int Order { get; set; }
        public bool Basic { get; set; }
        public string Cmm { get; set; }
    }
}
