/*
 * Holds one list price as plain public auto-properties, with the GenCurrency-prefixed values
 * placed beside IdCurrency. There is no logic, so any member left unset reads as 0, false or null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatListPriceDTO
        {
        public int Id { get; set; }

        public string ListPriceCode { get; set; }

        public double PercentageDiscount { get; set; }

        public bool IsPrivate { get; set; }

        public int IdCurrency { get; set; }

        public string GenCurrencyCurrencyCode { get; set; }

        public double GenCurrencyChange { get; set; }

        public string GenCurrencyCmm { get; set; }

        /// <summary>
        /// This is bool? rather than bool, so a caller can tell an unset value (null) from an
        /// explicit false.
        /// </summary>
        public bool? ForPurchase { get; set; }

        public string Cmm { get; set; }

        public string ListPrice { get; set; }

        public string GenCurrencyCurrency { get; set; }

        public string GenCurrencyAbbreviation { get; set; }

        }
}
