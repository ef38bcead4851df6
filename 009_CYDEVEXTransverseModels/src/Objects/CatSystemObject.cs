/*
 * Plain data record. It holds the shared identity fields, a code, an integer IdSystem, and two
 * optional strings, one of which is named System.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatSystemObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SystemCode { get; set; }
        public int IdSystem { get; set; }
        public string? Cmm { get; set; }
        /// <summary>
        /// Inside this class a property named System is found before the System namespace, so code
        /// added to the class must write global::System to reach that namespace.
        /// </summary>
        public string? System { get; set; } = null;
    }
}
