/*
 * A lighter replacement row holding the replacement's own code, Cmm and text, plus the Id, code
 * and text strings for one type-replacement reference and two spare-part references. Each member
 * reappears with the same name and type in ViewCatReplacementDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatReplacementBaseDTO
        {
        public int Id { get; set; }

        public string ReplacementCode { get; set; }

        public int IdTypeReplacement { get; set; }

        public string CatTypeReplacementTypeReplacementCode { get; set; }

        public int IdCatalogSparepart { get; set; }

        public string CatCatalogSparepartCatalogCode { get; set; }

        /// <summary>
        /// IdCatalogSparepart1 is a second, independent spare-part reference. The 1 suffix on it
        /// and on its Cat prefix is what separates its values from those of IdCatalogSparepart.
        /// </summary>
        public int IdCatalogSparepart1 { get; set; }

        public string CatCatalogSparepart1CatalogCode { get; set; }

        public string Cmm { get; set; }

        public string Replacement { get; set; }

        public string CatTypeReplacementTypeReplacement { get; set; }

        public string CatCatalogSparepartCatalogSparepart { get; set; }

        public string CatCatalogSparepartCodeInventory { get; set; }

        public string CatCatalogSparepart1CatalogSparepart { get; set; }

        public string CatCatalogSparepart1CodeInventory { get; set; }

        }
}
