/*
 * Describes a branch in short form. It holds contact data, three purpose flags, and links to a
 * third party, a zone, an adviser user, a technical user, a parent branch and a third-party state.
 * Each link is a plain int id plus copied code and name strings, and some links add one extra
 * string. All members are auto-properties with no logic, so an id and its copied strings agree
 * only if whoever fills the object makes them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerBranchBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; } = null;
        public string Contact { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Strings with an explicit null initializer, such as Phone, and strings without one, such
        /// as Fax or Email, both start null.
        /// </summary>
        public string Phone { get; set; } = null;
        public string Email { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// ForSale, ForSupport and ForRental are independent bools. Nothing makes them exclusive,
        /// so any combination, including all false, can be stored.
        /// </summary>
        public bool ForSale { get; set; }
        public bool ForSupport { get; set; }
        public bool ForRental { get; set; }
        /// <summary>
        /// Every link id in this class is a non-nullable int, so an unset link reads 0 rather than
        /// null.
        /// </summary>
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public string GenZoneZone { get; set; } = null;
        public int IdUserAdviser { get; set; }
        public string SegUserAdviserUserCode { get; set; }
        public string SegUserAdviserUser { get; set; } = null;
        public string SegUserAdviserIdentification { get; set; }
        /// <summary>
        /// The adviser and technical links have the same shape: an id plus copied user code, user
        /// name and identification.
        /// </summary>
        public int IdUserTechnical { get; set; }
        public string SegUserTechnicalUserCode { get; set; }
        public string SegUserTechnicalUser { get; set; } = null;
        public string SegUserTechnicalIdentification { get; set; }
        /// <summary>
        /// IdBranch and the TerBranchParent code and name are kept side by side, with no check
        /// between them or against Id.
        /// </summary>
        public int IdBranch { get; set; }
        public string TerBranchParentBranchCode { get; set; }
        public string TerBranchParentBranch { get; set; } = null;
        public int IdStateThird { get; set; }
        public string TerStateThirdStateThirdCode { get; set; }
        public string TerStateThirdStateThird { get; set; } = null;
        /// <summary>
        /// Recursivecode is a plain string that nothing here builds or validates.
        /// </summary>
        public string Recursivecode { get; set; }
        public string Cmm { get; set; }
        public string Jobtitle { get; set; } = null;
        public string Multicompany { get; set; } = null;

        public ViewTerBranchBaseObject() { }
    }
}
