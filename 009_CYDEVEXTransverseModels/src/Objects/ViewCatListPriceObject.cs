/*
 * Holds one list price record with more of its currency flattened in than the base shape, adding
 * GenCurrencyChange, GenCurrencyCmm and GenCurrencyAbbreviation. It only stores values, and no
 * property is derived from another or checked.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatListPriceObject 
    {
        public ViewCatListPriceObject() { }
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
        /// <summary>
        /// GenCurrencyChange is a non-nullable double, so an unset value reads as 0 rather than
        /// null. Dividing by it then yields infinity or NaN rather than an exception.
        /// </summary>
        public double GenCurrencyChange { get; set; }
        public string GenCurrencyCmm { get; set; }
        public bool? ForPurchase { get; set; }
        public string Cmm { get; set; }

        public string ListPrice { get; set; } = null;
        public string GenCurrencyCurrency { get; set; } = null;
        public string GenCurrencyAbbreviation { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
