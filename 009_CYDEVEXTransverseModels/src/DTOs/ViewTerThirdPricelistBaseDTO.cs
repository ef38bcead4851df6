/*
 * Links a Third record to a price list in two widths. The shorter class holds the two ids with
 * their codes and display text. The wider class also carries the Third group's columns and the
 * price list's discount, privacy and currency fields. The two are unrelated types, so converting
 * between them copies each member.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerThirdPricelistBaseDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Both link ids are plain ints and read 0 when unset, so 0 cannot be told apart from no
        /// link.
        /// </summary>
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int IdPricelist { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string ThirdPricelist { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string CatListPriceListPrice { get; set; } = null;
    }

    public class ViewTerThirdPricelistDTO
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
        /// <summary>
        /// As in the Third shape, these two are nullable, so null means absent rather than 0.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        public int IdPricelist { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        /// <summary>
        /// A plain double, so a missing discount reads 0, the same as no discount.
        /// </summary>
        public double CatListPricePercentageDiscount { get; set; }
        public bool CatListPriceIsPrivate { get; set; }
        public int CatListPriceIdCurrency { get; set; }
        /// <summary>
        /// Nullable, unlike CatListPriceIsPrivate, so null means the purchase flag was not
        /// supplied.
        /// </summary>
        public bool? CatListPriceForPurchase { get; set; }
        public string CatListPriceCmm { get; set; }
        /// <summary>
        /// Top-level Cmm, separate from TerThirdCmm and CatListPriceCmm, each assigned on its own.
        /// </summary>
        public string Cmm { get; set; }

        // validaciones extra
        public string ThirdPricelist { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;
        public string CatListPriceListPrice { get; set; } = null;
    }
}
