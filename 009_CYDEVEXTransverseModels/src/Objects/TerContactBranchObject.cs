/*
 * Links an IdContact to an IdBranch with a name string, as plain settable properties and no
 * behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerContactBranchObject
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
        /// Both link ints default to 0; nothing here checks them.
        /// </summary>
        public int IdContact { get; set; }
        public string ContactBranch { get; set; } = null!;
        public int IdBranch { get; set; }
        public string? Cmm { get; set; }
    }
}
