/*
 * Has the same members as ViewGenFamilyBaseDTO, plus GenFamilyParentIdFamily and
 * GenFamilyParentCmm, which follow the pattern of this class's own IdFamily and Cmm.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFamilyDTO
    {
        public int Id { get; set; }
        public string FamilyCode { get; set; }
        public string Family { get; set; } = null;
        public int IdFamily { get; set; }
        public string GenFamilyParentFamilyCode { get; set; }
        public string GenFamilyParentFamily { get; set; } = null;
        /// <summary>
        /// Non-nullable, so it reads 0 when not set.
        /// </summary>
        public int GenFamilyParentIdFamily { get; set; }
        public string GenFamilyParentCmm { get; set; }
        public string Cmm { get; set; }
    }
}
