/*
 * Holds prices and an optional budget tied to two integer references, beside the shared identity
 * and tracking fields. It has no logic.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntContractBranchObject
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
        /// The prices are decimal, so base-10 amounts such as 0.1 are held exactly, unlike the
        /// double amounts used by several sibling objects.
        /// </summary>
        public decimal PriceVisit { get; set; }
        public decimal PriceService { get; set; }
        public int IdContract { get; set; }
        public int IdBranch { get; set; }
        /// <summary>
        /// Budget is nullable, so "no budget" (null) is distinct from a budget of 0. The two prices
        /// always carry a value and default to 0m.
        /// </summary>
        public decimal? Budget { get; set; }
        public string? Cmm { get; set; }
        public string? ContractBranch { get; set; } = null;
    }
}
