/*
 * Mutable record of a third party with the shared audit fields, identifying texts (ThirdCode,
 * ThirdNit, Third, ThirdNameShort), contact data, role flags and integer links to zone, state and
 * nature entries; it only carries values.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerThirdObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ThirdCode { get; set; }
        public string ThirdNit { get; set; } = null;
        public string Third { get; set; } = null;
        public string ThirdNameShort { get; set; } = null;
        public string Address { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; } = null;
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Representative { get; set; }
        public string Grades { get; set; }
        /// <summary>
        /// These role flags and IsProspect below are independent bools: nothing in this type keeps
        /// them exclusive, so several may be true at once, and all start false.
        /// </summary>
        public bool IsClient { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsConveyor { get; set; }
        public bool IsMaker { get; set; }
        public bool IsCompanyOwn { get; set; }
        public string Classification { get; set; }
        public int IdZone { get; set; }
        public int IdStateThird { get; set; }
        public int IdNatureThird { get; set; }
        public bool IsProspect { get; set; }
        /// <summary>
        /// Nullable, as is TimeDelivery, unlike IdZone, IdStateThird and IdNatureThird, which read
        /// 0 when unset.
        /// </summary>
        public int? IdShapePay { get; set; }
        public int? TimeDelivery { get; set; }
        public string Cmm { get; set; }
    }
}
