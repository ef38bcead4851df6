
/*
 * Holds a family record that points by IdFamily to a parent family's name and code, as settable
 * properties without behavior.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFamilyBaseObject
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
        /// <summary>
        /// IdFamily is a non-nullable int, so the absence of a parent cannot be expressed as null;
        /// an unset value reads 0.
        /// </summary>
        public int IdFamily { get; set; }
        public string GenFamilyParentFamily { get; set; } = null;
        public string GenFamilyParentFamilyCode { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
