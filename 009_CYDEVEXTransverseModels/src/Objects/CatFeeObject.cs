/*
 * Holds one fee definition as a plain property bag. Beside the shared audit fields it carries a
 * code and name, optional scope flags, a decimal Price with a per-unit flag and an optional
 * Minimum, Strategy and Priority values, and brand, job-title, service-type, family, attribute,
 * zone and equipment links.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatFeeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? FeeCode { get; set; }
        public string? Fee { get; set; } = null!;
        /// <summary>
        /// These three flags are nullable, so null stays distinct from false.
        /// </summary>
        public bool? IncludesSpareparts { get; set; }
        public bool? External { get; set; }
        public bool? Workshop { get; set; }
        public decimal Price { get; set; }
        public bool ValueByUnit { get; set; }
        public double? Minimum { get; set; }
        /// <summary>
        /// Strategy is a nullable int and Priority a plain int. Neither has a range check or any
        /// ordering logic here.
        /// </summary>
        public int? Strategy { get; set; }
        public int Priority { get; set; }
        public int IdBrand { get; set; }
        public int IdJobtitle { get; set; }
        public int IdTypeService { get; set; }
        public int IdFamily { get; set; }
        public int IdAttribute { get; set; }
        public int IdZone { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string? Cmm { get; set; }
    }
}
