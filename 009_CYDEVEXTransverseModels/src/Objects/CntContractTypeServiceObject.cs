/*
 * Plain record joining three integer references, with the shared identity and tracking fields and
 * two optional strings. It has no behaviour.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntContractTypeServiceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdContract { get; set; }
        public int IdTypeService { get; set; }
        /// <summary>
        /// Like the other two references, this non-nullable int defaults to 0. No combination of
        /// the three is checked for uniqueness here.
        /// </summary>
        public int IdListPrice { get; set; }
        public string? Cmm { get; set; }
        public string? ContractTypeService { get; set; } = null;
    }
}
