/*
 * A lighter subtype-catalog row: its own Id, code, Cmm and text, plus the IdTypeCatalog reference
 * with that type's code and text. All seven members recur unchanged in ViewCatSubtypeCatalogDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatSubtypeCatalogBaseDTO
    {
        public int Id { get; set; }

        public string SubtypeCatalogCode { get; set; }

        public int IdTypeCatalog { get; set; }

        public string CatTypeCatalogTypeCatalogCode { get; set; }

        public string Cmm { get; set; }

        public string SubtypeCatalog { get; set; }

        public string CatTypeCatalogTypeCatalog { get; set; }

    }
}
