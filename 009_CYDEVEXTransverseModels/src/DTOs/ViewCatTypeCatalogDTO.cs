/*
 * Mirrors ViewCatTypeCatalogBaseDTO exactly, with the same six members and types, no behaviour,
 * and no shared base type between the two classes.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTypeCatalogDTO
        {
        public int Id { get; set; }

        public string TypeCatalogCode { get; set; }

        public bool AffectsInventory { get; set; }

        public bool AffectsProduction { get; set; }

        public string Cmm { get; set; }

        public string TypeCatalog { get; set; }

        }
}
