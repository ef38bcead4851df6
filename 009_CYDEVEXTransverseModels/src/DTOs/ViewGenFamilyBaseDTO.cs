/*
 * A property bag for one family: code, text and Cmm, plus IdFamily with its
 * GenFamilyParent-prefixed code and text. IdFamily is non-nullable, so it reads 0 when unset.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFamilyBaseDTO
    {
        public int Id { get; set; }
        public string FamilyCode { get; set; }
        public string Family { get; set; } = null;
        public int IdFamily { get; set; }
        public string GenFamilyParentFamilyCode { get; set; }
        public string GenFamilyParentFamily { get; set; } = null;
        public string Cmm { get; set; }
    }
}
