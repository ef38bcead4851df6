/*
 * A full support-activity row that flattens the values prefixed CatDetailMaintenanceroutine and
 * SegJobtitle around the row's own code, Duration, Cmm and text. It contains every member of
 * ViewCatSupportActivityBaseDTO and no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatSupportActivityDTO
        {
        public int Id { get; set; }

        public string SupportActivityCode { get; set; }

        public double Duration { get; set; }

        public int IdDetailMaintenanceroutine { get; set; }

        public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }

        public double CatDetailMaintenanceroutineAmountStandard { get; set; }

        /// <summary>
        /// Order is a plain int, so a missing value reads as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int CatDetailMaintenanceroutineOrder { get; set; }

        public double CatDetailMaintenanceroutineAmountTropicalized { get; set; }

        public int CatDetailMaintenanceroutineIdCatalog { get; set; }

        public int CatDetailMaintenanceroutineIdCatalogMaintenanceroutine { get; set; }

        public int CatDetailMaintenanceroutineIdTestCheckList { get; set; }

        public int CatDetailMaintenanceroutineIdSystem { get; set; }

        /// <summary>
        /// Like the other ids in this group, IdDetailMaintenanceroutineParent is a non-nullable int
        /// and cannot hold null.
        /// </summary>
        public int CatDetailMaintenanceroutineIdDetailMaintenanceroutineParent { get; set; }

        public string CatDetailMaintenanceroutineCmm { get; set; }

        public int IdJobtitle { get; set; }

        public string SegJobtitleJobtitleCode { get; set; }

        /// <summary>
        /// The first three job-title flags are bool? with three states, while
        /// SegJobtitleIsAdministrative is a plain bool and defaults to false.
        /// </summary>
        public bool? SegJobtitleIsTechnical { get; set; }

        public bool? SegJobtitleIsCommercial { get; set; }

        public bool? SegJobtitleIsCoordinator { get; set; }

        /// <summary>
        /// ValueHour is decimal?, so a null rate is kept distinct from a rate of 0.
        /// </summary>
        public decimal? SegJobtitleValueHour { get; set; }

        public bool SegJobtitleIsAdministrative { get; set; }

        public string SegJobtitleCmm { get; set; }

        public string Cmm { get; set; }

        public string SupportActivity { get; set; }

        public string CatDetailMaintenanceroutineDetailMaintenanceroutine { get; set; }

        public string SegJobtitleJobtitle { get; set; }

        }
}
