/*
 * A fee-catalog row like ViewCatFeeCatalogBaseDTO, with the fee and element catalog entries
 * expanded into two identical groups of general catalog columns. The rate type is expanded with
 * its value. All of it is flattened into scalars, so no nested object has to be loaded or
 * null-checked before a column is read.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatFeeCatalogDTO
{
   public int Id { get; set; }

   public string FeeCatalogCode { get; set; }

   public int IdCatalogFee { get; set; }

   public string CatCatalogFeeCatalogCode { get; set; }

   public decimal? CatCatalogFeePriceSale { get; set; }

   public int? CatCatalogFeeTimeLead { get; set; }

   public bool CatCatalogFeeIsNational { get; set; }

   public int CatCatalogFeeIdFamily { get; set; }

   public int CatCatalogFeeIdSubtypeCatalog { get; set; }

   public int CatCatalogFeeIdUnit { get; set; }

   public int CatCatalogFeeIdTax { get; set; }

   public bool CatCatalogFeeBlockPayfor { get; set; }

   public string CatCatalogFeeCmm { get; set; }

   public int IdCatalogElement { get; set; }

   public string CatCatalogElementCatalogCode { get; set; }

   public decimal? CatCatalogElementPriceSale { get; set; }

   public int? CatCatalogElementTimeLead { get; set; }

   public bool CatCatalogElementIsNational { get; set; }

   public int CatCatalogElementIdFamily { get; set; }

   public int CatCatalogElementIdSubtypeCatalog { get; set; }

   public int CatCatalogElementIdUnit { get; set; }

   public int CatCatalogElementIdTax { get; set; }

   public bool CatCatalogElementBlockPayfor { get; set; }

   public string CatCatalogElementCmm { get; set; }

   public int IdRatetype { get; set; }

   public string AlqTypeFeeTypeFeeCode { get; set; }

   /// <summary>
   /// AlqTypeFeeValue is decimal?, so a missing rate value is null and kept apart from a rate of 0.
   /// Arithmetic with it uses C# lifted operators and yields null rather than failing; for example,
   /// 100m * null gives null.
   /// </summary>
   public decimal? AlqTypeFeeValue { get; set; }

   public string AlqTypeFeeCmm { get; set; }

   public string Cmm { get; set; }

   public string FeeCatalog { get; set; } = null;

   public string CatCatalogFeeCatalog { get; set; } = null;

   public string CatCatalogFeeCodeInventory { get; set; } = null;

   public string CatCatalogFeeDescription { get; set; } = null;

   public string CatCatalogElementCatalog { get; set; } = null;

   public string CatCatalogElementCodeInventory { get; set; } = null;

   public string CatCatalogElementDescription { get; set; } = null;

   public string AlqTypeFeeTypeFee { get; set; } = null;

   public ViewCatFeeCatalogDTO()
   {
   }
}
