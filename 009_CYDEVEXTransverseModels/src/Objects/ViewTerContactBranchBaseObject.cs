/*
 * Holds a contact-to-branch link as plain settable properties: IdContact and IdBranch, each with
 * the linked record's code and name text. ViewTerContactBranchObject has every member here under
 * the same name and type, but the two are unrelated types, so values move between them only by
 * copying.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerContactBranchBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string Cmm { get; set; }
        public string ContactBranch { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
