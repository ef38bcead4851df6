/*
 * Holds one event-catalog line as settable properties with no logic, and its members are a subset
 * of ViewDisEventCatalogDTO. Total is stored rather than computed from Amount and ValueUnitary, so
 * the three values can disagree.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDisEventCatalogBaseDTO
    {
        public int Id { get; set; }
        public bool EquipmentAssistant { get; set; }
        public double? Amount { get; set; }
        public double? ValueUnitary { get; set; }
        public double? Total { get; set; }
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public string DisEventCode { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string EventCatalog { get; set; } = null;
        public string DisEventEvent { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string Observations { get; set; } = null;
        public string Cmm { get; set; }
    }
}
