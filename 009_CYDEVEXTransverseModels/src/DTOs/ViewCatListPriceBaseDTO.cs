/*
 * A flat row for a price list: its code, discount percentage, private and purchase flags, and the
 * id, code and display string of its currency.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatListPriceBaseDTO
{
   public int Id { get; set; }

   public string ListPriceCode { get; set; }

   public double PercentageDiscount { get; set; }

   public bool IsPrivate { get; set; }

   public int IdCurrency { get; set; }

   public string GenCurrencyCurrencyCode { get; set; }

   /// <summary>
   /// ForPurchase is bool? while IsPrivate is a plain bool, so only ForPurchase can report a
   /// missing value as null.
   /// </summary>
   public bool? ForPurchase { get; set; }

   public string Cmm { get; set; }

   public string ListPrice { get; set; } = null;

   public string GenCurrencyCurrency { get; set; } = null;

   public ViewCatListPriceBaseDTO()
   {
   }
}
