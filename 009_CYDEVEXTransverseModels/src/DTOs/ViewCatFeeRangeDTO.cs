/*
 * A fee price band like ViewCatFeeRangeBaseDTO, plus every column of the fee it belongs to,
 * flattened under the CatFee prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatFeeRangeDTO
{
   public int Id { get; set; }

   public string FeeRangeCode { get; set; }

   /// <summary>
   /// RangeStart, RangeEnd and Price are all double?, so either bound can be null. Nothing in this
   /// class checks that RangeStart is at most RangeEnd.
   /// </summary>
   public double? RangeStart { get; set; }

   public double? RangeEnd { get; set; }

   public double? Price { get; set; }

   public int IdFee { get; set; }

   public string Cmm { get; set; }

   public string CatFeeFeeCode { get; set; }

   public bool? CatFeeIncludesSpareparts { get; set; }

   public bool? CatFeeExternal { get; set; }

   public bool? CatFeeWorkshop { get; set; }

   /// <summary>
   /// The band's Price is double? but the fee's CatFeePrice is decimal, so comparing them needs a
   /// cast and a null check.
   /// </summary>
   public decimal CatFeePrice { get; set; }

   public bool CatFeeValueByUnit { get; set; }

   public double? CatFeeMinimum { get; set; }

   public int? CatFeeStrategy { get; set; }

   public int CatFeePriority { get; set; }

   public int CatFeeIdBrand { get; set; }

   public int CatFeeIdJobtitle { get; set; }

   public int CatFeeIdTypeService { get; set; }

   public int CatFeeIdFamily { get; set; }

   public int CatFeeIdAttribute { get; set; }

   public int CatFeeIdZone { get; set; }

   public int CatFeeIdCatalogEquipment { get; set; }

   public string CatFeeCmm { get; set; }

   public string FeeRange { get; set; } = null;

   public string CatFeeFee { get; set; } = null;

   public ViewCatFeeRangeDTO()
   {
   }
}
