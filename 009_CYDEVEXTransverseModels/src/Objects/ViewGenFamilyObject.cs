
/*
 * Adds GenFamilyParentIdFamily and GenFamilyParentCmm to the ViewGenFamilyBaseObject members,
 * still as bare data.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFamilyObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Family { get; set; } = null;
        public string FamilyCode { get; set; }
        public int IdFamily { get; set; }
        public string GenFamilyParentFamily { get; set; } = null;
        public string GenFamilyParentFamilyCode { get; set; }
        /// <summary>
        /// GenFamilyParentIdFamily is stored separately from IdFamily; nothing copies or compares
        /// them, so each one must be set on its own.
        /// </summary>
        public int GenFamilyParentIdFamily { get; set; }
        public string GenFamilyParentCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
