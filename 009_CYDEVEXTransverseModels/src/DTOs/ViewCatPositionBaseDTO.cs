/*
 * A lighter position row: for each referenced record it keeps only the int Id, a code string and a
 * text string, for two catalog-equipment references and three dimension references. Every member
 * here also exists, with the same name and type, in ViewCatPositionDTO, though neither class
 * derives from the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatPositionBaseDTO
        {
        public int Id { get; set; }

        public string PositionCode { get; set; }

        public int IdCatalogEquipmentEquipment { get; set; }

        public string CatCatalogEquipmentEquipmentCatalogCode { get; set; }

        public int IdCatalogEquipmentComponent { get; set; }

        public string CatCatalogEquipmentComponentCatalogCode { get; set; }

        /// <summary>
        /// X, Y and Z each follow the same triple: IdDimensionN, CatDimensionNDimensionCode and,
        /// further down, CatDimensionNDimension. The three axes use identical types, so code
        /// handling one axis lines up with the other two.
        /// </summary>
        public int IdDimensionX { get; set; }

        public string CatDimensionXDimensionCode { get; set; }

        public int IdDimensionY { get; set; }

        public string CatDimensionYDimensionCode { get; set; }

        public int IdDimensionZ { get; set; }

        public string CatDimensionZDimensionCode { get; set; }

        public string Cmm { get; set; }

        public string Position { get; set; }

        public string CatCatalogEquipmentEquipmentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentEquipmentCodeInventory { get; set; }

        public string CatCatalogEquipmentComponentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentComponentCodeInventory { get; set; }

        public string CatDimensionXDimension { get; set; }

        public string CatDimensionYDimension { get; set; }

        public string CatDimensionZDimension { get; set; }

        }
}
