/*
 * Request filtering fixed visits. Every filter is nullable, so a caller sets only those it needs;
 * the date range is given by StartDate and EndDate, and SettingProjection is text while the rest
 * are ids.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed
{
    public class GetAllFilterRequest
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SettingProjection { get; set; }
        public int? IdDocument { get; set; }
        public int? IdStateDocument { get; set; }
        public int? IdEquipment { get; set; }
        public int? IdCatalog { get; set; }
        public int? IdBrand { get; set; }
        public int? IdFamily { get; set; }
        public int? IdThird { get; set; }
        public int? IdBranch { get; set; }
        public int? IdContract { get; set; }
        public int? IdTypeService { get; set; }
    }
}
