/*
 * Two pairs of data holders. One pair is for a catalog parameter, which links a catalog entry
 * (IdCatalog) to a license parameter (IdParameter) with a default value. The other pair is for a
 * license, which links a third party (IdThird) to a catalog entry. In each pair the Base class
 * carries only the codes and names of the referenced records, while the non-Base class repeats
 * every Base member and adds more columns under the CatCatalog, LicParameter and TerThird
 * prefixes. All four classes are auto-properties only and none inherits from another, so the
 * catalog columns shared by the two non-Base classes are kept in step by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewLicCatalogParameterBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdCatalog { get; set; }
        /// <summary>
        /// CatCatalogCodeInventory is carried alongside the catalog's code and name in every class
        /// here that references a catalog.
        /// </summary>
        public string CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; } = null!;
        public string? CatCatalogCodeInventory { get; set; } = null!;
        public int IdParameter { get; set; }
        public string LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; } = null!;
        /// <summary>
        /// ValueXdefault is a non-nullable string initialized with null!, so it holds null until
        /// assigned despite its type.
        /// </summary>
        public string ValueXdefault { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? CatalogParameter { get; set; } = null!;
        public string? Multicompany { get; set; } = null!;
    }
    /// <summary>
    /// ViewLicCatalogParameterObject keeps every base member in base order. It inserts the extra
    /// catalog columns after CatCatalogCodeInventory and the extra parameter columns around
    /// ValueXdefault and Cmm.
    /// </summary>
    public class ViewLicCatalogParameterObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; } = null!;
        public string? CatCatalogCodeInventory { get; set; } = null!;
        /// <summary>
        /// CatCatalogDescription through CatCatalogCmm are the extra catalog columns. The same
        /// block, in the same order and with the same types, appears again in ViewLicLicenseObject.
        /// </summary>
        public string? CatCatalogDescription { get; set; } = null!;
        /// <summary>
        /// CatCatalogPriceSale (decimal?) and CatCatalogTimeLead (int?) are the only nullable
        /// non-string catalog columns, so both can be absent. The Id and bool members below read 0
        /// or false when unset.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public int IdParameter { get; set; }
        public string LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; } = null!;
        /// <summary>
        /// LicParameterDescription and LicParameterCmm are the extra parameter columns.
        /// LicParameterCmm is placed after this row's own Cmm and is a non-nullable string that
        /// starts as null.
        /// </summary>
        public string? LicParameterDescription { get; set; } = null!;
        public string ValueXdefault { get; set; } = null!;
        public string? Cmm { get; set; }
        public string LicParameterCmm { get; set; }
        public string? CatalogParameter { get; set; } = null!;
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewLicLicenseBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LicenseCode { get; set; }
        public string? License { get; set; } = null!;
        public string? Serial { get; set; } = null!;
        /// <summary>
        /// Serial and Password are plain nullable strings with no processing in this class, so
        /// whatever is assigned is stored and returned unchanged.
        /// </summary>
        public string? Password { get; set; } = null!;
        /// <summary>
        /// DateStartDd and DateEndDd are non-nullable DateTime, so an unset license reports
        /// DateTime.MinValue for both. Nothing in the class relates the two values to each other.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; } = null!;
        /// <summary>
        /// TerThirdThirdNit is carried in the base class next to the third party's code and name,
        /// and it is nullable.
        /// </summary>
        public string? TerThirdThirdNit { get; set; } = null!;
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; } = null!;
        public string? CatCatalogCodeInventory { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    /// <summary>
    /// ViewLicLicenseObject follows the same pattern, keeping base members in base order. The extra
    /// third-party columns come after TerThirdThirdNit and the extra catalog columns after
    /// CatCatalogCodeInventory.
    /// </summary>
    public class ViewLicLicenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LicenseCode { get; set; }
        public string? License { get; set; } = null!;
        public string? Serial { get; set; } = null!;
        public string? Password { get; set; } = null!;
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; } = null!;
        public string? TerThirdThirdNit { get; set; } = null!;
        /// <summary>
        /// TerThirdPhone through TerThirdCmm are the extra third-party columns. Only TerThirdPhone
        /// and TerThirdThirdNameShort are nullable strings; the other strings are non-nullable but
        /// uninitialized, so all of them start as null.
        /// </summary>
        public string? TerThirdPhone { get; set; } = null!;
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        /// <summary>
        /// TerThirdIsClient through TerThirdIsCompanyOwn, and TerThirdIsProspect further down, are
        /// independent bools. Several can be true at once, and all read false when unset.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        public string? TerThirdThirdNameShort { get; set; } = null!;
        /// <summary>
        /// TerThirdIdZone, TerThirdIdStateThird and TerThirdIdNatureThird are plain ints that read
        /// 0 when unset. TerThirdIdShapePay and TerThirdTimeDelivery are int? and can be null.
        /// </summary>
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        /// <summary>
        /// From IdCatalog on, the members match the catalog members of
        /// ViewLicCatalogParameterObject in name and type, so a change to these catalog columns
        /// belongs in both classes.
        /// </summary>
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; } = null!;
        public string? CatCatalogCodeInventory { get; set; } = null!;
        public string? CatCatalogDescription { get; set; } = null!;
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
