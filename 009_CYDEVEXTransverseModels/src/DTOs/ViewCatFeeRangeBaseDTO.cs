/*
 * A flat row for a price band of a fee: an optional start, end and price, plus the fee's id and
 * code.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatFeeRangeBaseDTO
{
   public int Id { get; set; }

   public string FeeRangeCode { get; set; }

   public double? RangeStart { get; set; }

   public double? RangeEnd { get; set; }

   public double? Price { get; set; }

   public int IdFee { get; set; }

   public string Cmm { get; set; }

   public string CatFeeFeeCode { get; set; }

   public string FeeRange { get; set; } = null;

   public ViewCatFeeRangeBaseDTO()
   {
   }
}
