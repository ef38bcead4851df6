/*
 * Holds two prices tied to two integer references, beside the shared identity fields. It has no
 * logic.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntContractZoneObject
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
        /// Unlike CntContractBranchObject there is no Budget here, only two non-nullable decimal
        /// prices that default to 0m.
        /// </summary>
        public decimal PriceVisit { get; set; }
        public decimal PriceService { get; set; }
        public int IdContract { get; set; }
        public int IdZone { get; set; }
        public string? Cmm { get; set; }
        public string? ContractZone { get; set; } = null;
    }
}
