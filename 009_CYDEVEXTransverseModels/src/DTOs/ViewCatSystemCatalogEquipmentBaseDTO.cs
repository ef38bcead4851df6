/*
 * A lighter row that joins three int references, IdCatalogEquipment, IdSystem and
 * IdVersionEquipment, each with its code and text strings, to the row's own Cmm and text.
 * ViewCatSystemCatalogEquipmentDTO repeats every member.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatSystemCatalogEquipmentBaseDTO
        {
        public int Id { get; set; }

        public int IdCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCatalogCode { get; set; }

        public int IdSystem { get; set; }

        public string CatSystemSystemCode { get; set; }

        /// <summary>
        /// All three references are non-nullable ints, so an unset one reads as 0.
        /// </summary>
        public int IdVersionEquipment { get; set; }

        public string CatVersionEquipmentVersionEquipmentCode { get; set; }

        public string Cmm { get; set; }

        public string SystemCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCodeInventory { get; set; }

        public string CatSystemSystem { get; set; }

        public string CatVersionEquipmentVersionEquipment { get; set; }

        }
}
