/*
 * Plain holder whose specific content is a pair of integer references, plus the shared identity
 * fields and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatVersionEquipmentDetailMaintenanceroutineObject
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
        /// No uniqueness or existence check is made on the pair IdDetailMaintenanceroutine and
        /// IdVersionEquipment here, and both read 0 if unset.
        /// </summary>
        public int IdDetailMaintenanceroutine { get; set; }
        public int IdVersionEquipment { get; set; }
        public string? Cmm { get; set; }
        public string? VersionEquipmentDetailMaintenanceroutine { get; set; } = null;
    }
}
