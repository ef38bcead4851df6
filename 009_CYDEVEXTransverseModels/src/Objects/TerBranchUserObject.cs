/*
 * Links an IdBranch to an IdUser with a name string, as plain settable properties and no
 * behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerBranchUserObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Both ints are non-nullable and read 0 until assigned.
        /// </summary>
        public int IdBranch { get; set; }
        public string BranchUser { get; set; } = null!;
        public int IdUser { get; set; }
        public string? Cmm { get; set; }
    }
}
