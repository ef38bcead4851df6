/*
 * Record pairing a time limit with three integer references, a code and the shared identity
 * fields. It computes nothing.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntTimeResponseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TimeResponseCode { get; set; }
        /// <summary>
        /// TimeLimit is a plain int with no unit stated in this class. It defaults to 0 and may be
        /// negative, since nothing checks it.
        /// </summary>
        public int TimeLimit { get; set; }
        public int IdContract { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdStrategyPriority { get; set; }
        public string? Cmm { get; set; }
        public string? TimeResponse { get; set; } = null;
    }
}
