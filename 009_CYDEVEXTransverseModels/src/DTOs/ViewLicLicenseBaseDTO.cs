/*
 * Holds one license row. Beside the license's own fields it carries the code, name and
 * TerThirdThirdNit of its third party (IdThird) and the code, name and inventory code of its
 * catalog (IdCatalog).
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicLicenseBaseDTO
    {
    // Properties
        public int Id { get; set; }
        public string? LicenseCode { get; set; }
        public string? License { get; set; }
        /// <summary>
        /// DateStartDd and DateEndDd are non-nullable DateTime, so an unset value reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        public string? Serial { get; set; }
        public string? Password { get; set; }
        public int IdThird { get; set; }
        public string? TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; }
        public string? TerThirdThirdNit { get; set; }
        public int IdCatalog { get; set; }
        public string? CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; }
        public string? CatCatalogCodeInventory { get; set; }
        public string? Cmm { get; set; }
    }
}
