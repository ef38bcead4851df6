/*
 * A type-catalog row with its code, Cmm, text and two non-nullable flags. It matches
 * ViewCatTypeCatalogDTO member for member, and the flags default to false.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTypeCatalogBaseDTO
        {
        public int Id { get; set; }

        public string TypeCatalogCode { get; set; }

        public bool AffectsInventory { get; set; }

        public bool AffectsProduction { get; set; }

        public string Cmm { get; set; }

        public string TypeCatalog { get; set; }

        }
}
