/*
 * Holds one list price record with its currency flattened in: IdCurrency carries the key, and
 * GenCurrencyCurrencyCode and GenCurrencyCurrency carry that currency's code and text.
 * PercentageDiscount is a plain double that defaults to 0, and nothing limits its range.
 * ForPurchase is bool?, so null stays distinct from false.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatListPriceBaseObject 
    {
        public ViewCatListPriceBaseObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ListPriceCode { get; set; }
        public double PercentageDiscount { get; set; }
        public bool IsPrivate { get; set; }
        public int IdCurrency { get; set; }
        public string GenCurrencyCurrencyCode { get; set; }
        public bool? ForPurchase { get; set; }
        public string Cmm { get; set; }

        public string ListPrice { get; set; } = null;
        public string GenCurrencyCurrency { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
