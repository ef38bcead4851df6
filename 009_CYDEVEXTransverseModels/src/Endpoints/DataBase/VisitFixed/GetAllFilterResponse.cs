/*
 * Response listing fixed visits for the filter request. Each visit carries its date plus the id
 * and display name of its document, document state (with a state code), setting projection,
 * equipment, catalog, brand, family, third party, branch, contract and service type. These pairs
 * line up with the filters in the matching request, so a row can be shown and filtered without
 * further lookups. Every name is a required string, so each initializer must set all of them.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed
{
    public class GetAllFilterResponse
    {
        public required List<VisitFixedGAFR> VisitsFixed { get; set; }
    }

    public class VisitFixedGAFR
    {
        public int IdVisitFixed { get; set; }
        public DateTime DateVisitFixed { get; set; }
        public int IdDocument { get; set; }
        public required string Document { get; set; }
        public int IdStateTypeDocument { get; set; }
        public required string StateTypeDocument { get; set; }
        public required string StateTypeDocumentCode { get; set; }
        public int IdSettingProjection { get; set; }
        public required string SettingProjection { get; set; }
        public int IdEquipment { get; set; }
        public required string Equipment { get; set; }
        public int IdCatalogEquipment { get; set; }
        public required string CatalogEquipment { get; set; }
        public int IdBrand { get; set; }
        public required string Brand { get; set; }
        public int IdFamily { get; set; }
        public required string Family { get; set; }
        public int IdThird { get; set; }
        public required string Third { get; set; }
        public int IdBranch { get; set; }
        public required string Branch { get; set; }
        public int IdContract { get; set; }
        public required string Contract { get; set; }
        public int IdTypeService { get; set; }
        public required string TypeService { get; set; }
    }
}
