/*
 * Describes a Third record in two widths. The shorter class carries its own columns plus the code
 * and text of each linked zone, state, nature and payment shape, and the wider class adds further
 * columns from those linked groups. The classes are unrelated types, so shared members must be
 * copied one by one.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerThirdBaseDTO
    {
        public int Id { get; set; }
        public string ThirdCode { get; set; }
        public string Address { get; set; }
        public string Contact { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Representative { get; set; }
        public string Grades { get; set; }
        /// <summary>
        /// Each role flag is independent and reads false when unset, so a record can carry several
        /// roles or none.
        /// </summary>
        public bool IsClient { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsConveyor { get; set; }
        public bool IsMaker { get; set; }
        public bool IsCompanyOwn { get; set; }
        public string Classification { get; set; }
        /// <summary>
        /// Required links are plain ints that default to 0, each paired with the linked group's
        /// code string.
        /// </summary>
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public int IdStateThird { get; set; }
        public string TerStateThirdStateThirdCode { get; set; }
        public int IdNatureThird { get; set; }
        public string TerNatureThirdNatureThirdCode { get; set; }
        public bool IsProspect { get; set; }
        /// <summary>
        /// Nullable, so null marks no payment shape; nothing ties DocShapePayShapePayCode to this
        /// value.
        /// </summary>
        public int? IdShapePay { get; set; }
        public string DocShapePayShapePayCode { get; set; }
        /// <summary>
        /// Nullable, so null means no delivery time rather than zero.
        /// </summary>
        public int? TimeDelivery { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string Third { get; set; } = null;
        /// <summary>
        /// Like Third above, these initializers restate the string default of null.
        /// </summary>
        public string ThirdNit { get; set; } = null;
        public string Phone { get; set; } = null;
        public string ThirdNameShort { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string TerStateThirdStateThird { get; set; } = null;
        public string TerNatureThirdNatureThird { get; set; } = null;
        public string DocShapePayShapePay { get; set; } = null;
    }

    /// <summary>
    /// Repeats every member of the shorter class and adds extra columns from the zone, state,
    /// nature and payment groups.
    /// </summary>
    public class ViewTerThirdDTO
    {
        public int Id { get; set; }
        public string ThirdCode { get; set; }
        public string Address { get; set; }
        public string Contact { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Representative { get; set; }
        public string Grades { get; set; }
        public bool IsClient { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsConveyor { get; set; }
        public bool IsMaker { get; set; }
        public bool IsCompanyOwn { get; set; }
        public string Classification { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        /// <summary>
        /// Nullable double, so null means no value, while GenZoneLevel and GenZoneIdZone are plain
        /// ints that read 0 when unset.
        /// </summary>
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        /// <summary>
        /// A separate property from IdZone above; nothing here keeps the two equal.
        /// </summary>
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        public int IdStateThird { get; set; }
        public string TerStateThirdStateThirdCode { get; set; }
        public string TerStateThirdCmm { get; set; }
        public int IdNatureThird { get; set; }
        public string TerNatureThirdNatureThirdCode { get; set; }
        public string TerNatureThirdCmm { get; set; }
        public bool IsProspect { get; set; }
        public int? IdShapePay { get; set; }
        public string DocShapePayShapePayCode { get; set; }
        /// <summary>
        /// Nullable, so a missing day count reads null rather than 0.
        /// </summary>
        public int? DocShapePayDaysPay { get; set; }
        public string DocShapePayCmm { get; set; }
        public int? TimeDelivery { get; set; }
        /// <summary>
        /// Top-level Cmm, distinct from GenZoneCmm, TerStateThirdCmm, TerNatureThirdCmm and
        /// DocShapePayCmm, each set separately.
        /// </summary>
        public string Cmm { get; set; }

        // validaciones extra
        public string Third { get; set; } = null;
        public string ThirdNit { get; set; } = null;
        public string Phone { get; set; } = null;
        public string ThirdNameShort { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string TerStateThirdStateThird { get; set; } = null;
        public string TerNatureThirdNatureThird { get; set; } = null;
        public string DocShapePayShapePay { get; set; } = null;
    }
}
