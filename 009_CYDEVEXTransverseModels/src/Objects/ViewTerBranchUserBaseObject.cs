/*
 * Holds a branch-to-user link as plain settable properties: IdBranch and IdUser, each followed by
 * a few columns of the linked record. Every member also exists with the same name and type in
 * ViewTerBranchUserObject, which does not derive from this class, so a copy between them goes
 * member by member.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerBranchUserBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public string Cmm { get; set; }
        public string BranchUser { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
