/*
 * Storage row as plain properties: code, name, two behaviour flags, and an optional branch link
 * with that branch's code and name.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenStorageBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string StorageCode { get; set; }
        public string Storage { get; set; } = null;
        public bool DispatchmentsInRed { get; set; }
        public bool UsesLocalization { get; set; }
        /// <summary>
        /// Nullable, so a storage without a branch leaves this null, and the TerBranch fields below
        /// then have no branch to describe.
        /// </summary>
        public int? IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchBranch { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
