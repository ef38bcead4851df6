/*
 * A lighter support-activity row: its own code, Duration, Cmm and text, plus the Id, code and text
 * for the IdDetailMaintenanceroutine and IdJobtitle references. Each member is also present in
 * ViewCatSupportActivityDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatSupportActivityBaseDTO
        {
        public int Id { get; set; }

        public string SupportActivityCode { get; set; }

        /// <summary>
        /// Duration is a plain double, and no range check applies to it in this class.
        /// </summary>
        public double Duration { get; set; }

        public int IdDetailMaintenanceroutine { get; set; }

        public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }

        public int IdJobtitle { get; set; }

        public string SegJobtitleJobtitleCode { get; set; }

        public string Cmm { get; set; }

        public string SupportActivity { get; set; }

        public string CatDetailMaintenanceroutineDetailMaintenanceroutine { get; set; }

        public string SegJobtitleJobtitle { get; set; }

        }
}
