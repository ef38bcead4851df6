/*
 * Response for the technical report on storages. It lists catalog rows, each naming a catalog and
 * its subtype by id and text, the storage id, an integer Amount, and the equipment with its
 * serial. Ids and display names travel side by side, so a client can show them without a further
 * lookup.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage
{
    public class GetByStoragesTechnicalReportResponse
    {
        public required List<CatalogGBBTRR> Catalogs { get; set; }
    }

    public class CatalogGBBTRR
    {
        public required string Reference { get; set; }
        public int IdCatalog { get; set; }
        public required string Catalog { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public required string SubtypeCatalog { get; set; }
        public int IdStorage { get; set; }
        public int Amount { get; set; }
        public int IdEquipment { get; set; }
        public required string Equipment { get; set; }
        public required string SerialEquipment { get; set; }

    }
}
