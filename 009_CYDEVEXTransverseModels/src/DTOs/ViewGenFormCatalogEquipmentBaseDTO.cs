/*
 * A link record pairing IdForm with IdCatalogEquipment. It carries its own FormCatalogEquipment
 * text and Cmm, the GenForm-prefixed code and text, and the CatCatalogEquipment-prefixed code,
 * text and CodeInventory.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFormCatalogEquipmentBaseDTO
    {
        public int Id { get; set; }
        public int IdForm { get; set; }
        public string GenFormFormCode { get; set; }
        public string FormCatalogEquipment { get; set; } = null;
        public string GenFormForm { get; set; } = null;
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string Cmm { get; set; }
    }
}
