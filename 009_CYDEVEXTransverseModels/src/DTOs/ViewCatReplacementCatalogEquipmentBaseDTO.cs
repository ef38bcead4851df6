/*
 * A lighter row that ties three int references, IdReplacement, IdVersionEquipment and
 * IdCatalogEquipment, to a code and a text string for each. Every member also appears unchanged in
 * ViewCatReplacementCatalogEquipmentDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatReplacementCatalogEquipmentBaseDTO
        {
        public int Id { get; set; }

        public int IdReplacement { get; set; }

        public string CatReplacementReplacementCode { get; set; }

        /// <summary>
        /// The int references are non-nullable, so a row built without them carries 0 rather than
        /// null.
        /// </summary>
        public int IdVersionEquipment { get; set; }

        public string CatVersionEquipmentVersionEquipmentCode { get; set; }

        public int IdCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCatalogCode { get; set; }

        public string Cmm { get; set; }

        public string ReplacementCatalogEquipment { get; set; }

        public string CatReplacementReplacement { get; set; }

        public string CatVersionEquipmentVersionEquipment { get; set; }

        public string CatCatalogEquipmentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCodeInventory { get; set; }

        }
}
