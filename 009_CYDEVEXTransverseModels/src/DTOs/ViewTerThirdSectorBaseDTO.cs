/*
 * Links a Third record to a sector in two widths. The shorter class holds the two ids with their
 * codes and display strings. The wider class also carries the Third group's own columns and the
 * sector's Cmm. The classes are unrelated, so one is filled from the other member by member.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerThirdSectorBaseDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Both ids are plain ints; an unset link reads 0, which cannot be told from a real id of
        /// 0.
        /// </summary>
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int IdSector { get; set; }
        public string TerSectorSectorCode { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string ThirdSector { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerSectorSector { get; set; } = null;
    }

    public class ViewTerThirdSectorDTO
    {
        public int Id { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        /// <summary>
        /// Role flags are independent bools, so one Third can be client and supplier at once; each
        /// reads false when unset.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        public int IdSector { get; set; }
        public string TerSectorSectorCode { get; set; }
        public string TerSectorCmm { get; set; }
        /// <summary>
        /// Top-level Cmm, separate from TerThirdCmm and TerSectorCmm; nothing keeps them in step.
        /// </summary>
        public string Cmm { get; set; }

        // validaciones extra
        public string ThirdSector { get; set; } = null;
        /// <summary>
        /// Like ThirdSector above, these initializers restate the null default. TerThirdPhone and
        /// TerThirdThirdNameShort appear only in the wider class.
        /// </summary>
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;
        public string TerSectorSector { get; set; } = null;
    }
}
