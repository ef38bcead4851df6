/*
 * Holds a field-type row with its code and Cmm. It has the same properties as
 * ViewRepTypeFieldReportBaseDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepTypeFieldReportDTO
    {
        public int Id { get; set; }
        public string TypeFieldReport { get; set; } = null;
        public string TypeFieldReportCode { get; set; }
        public string Cmm { get; set; }
    }
}
