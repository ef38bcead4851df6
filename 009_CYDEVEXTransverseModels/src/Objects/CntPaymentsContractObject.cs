/*
 * Holds one dated amount tied to an integer reference, with a code and the shared identity and
 * tracking fields. It has no behaviour.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntPaymentsContractObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PaymentsContractCode { get; set; }
        public DateTime DateDd { get; set; }
        /// <summary>
        /// Value is a decimal that defaults to 0m. Its sign and range are not checked here.
        /// </summary>
        public decimal Value { get; set; }
        public int IdContract { get; set; }
        public string? Cmm { get; set; }
        public string? PaymentsContract { get; set; } = null;
    }
}
