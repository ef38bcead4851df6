/*
 * Record of quantities, an optional sale price and notes linked by two integer references. It
 * computes nothing, and all quantity fields are optional.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntContractCatalogObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Included, Consumed and Balance are independent nullable doubles, and Balance is not
        /// derived from the other two. With Included 10 and Consumed 4, Balance stays at whatever
        /// was assigned, not 6.
        /// </summary>
        public double? Included { get; set; }
        public double? Consumed { get; set; }
        public double? Balance { get; set; }
        public decimal? PriceSale { get; set; }
        public string? Grades { get; set; }
        public int IdContract { get; set; }
        public int IdCatalog { get; set; }
        public string? Cmm { get; set; }
        public string? ContractCatalog { get; set; } = null;
    }
}
