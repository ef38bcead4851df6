/*
 * A subtype-catalog row that adds the type group's AffectsInventory and AffectsProduction flags
 * and its Cmm to the seven members of the base variant, all as plain data.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatSubtypeCatalogDTO
    {
        public int Id { get; set; }

        public string SubtypeCatalogCode { get; set; }

        public int IdTypeCatalog { get; set; }

        public string CatTypeCatalogTypeCatalogCode { get; set; }

        /// <summary>
        /// Both flags are non-nullable bool, so an unset value reads as false.
        /// </summary>
        public bool CatTypeCatalogAffectsInventory { get; set; }

        public bool CatTypeCatalogAffectsProduction { get; set; }

        public string CatTypeCatalogCmm { get; set; }

        public string Cmm { get; set; }

        public string SubtypeCatalog { get; set; }

        public string CatTypeCatalogTypeCatalog { get; set; }

    }
}
