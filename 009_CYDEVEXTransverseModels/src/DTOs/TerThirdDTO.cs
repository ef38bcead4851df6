/*
 * Holds a third record: Third and ThirdNit, contact strings, the IsClient, IsSupplier, IsConveyor,
 * IsMaker, IsCompanyOwn and IsProspect flags, the IdZone, IdStateThird and IdNatureThird keys, and
 * the optional IdShapePay and TimeDelivery.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerThirdDTO
    {
        public int Id { get; set; }
        public string ThirdCode { get; set; } = null!;
        public string Third { get; set; } = null!;
        public string ThirdNit { get; set; } = null!;
        public string Phone { get; set; } = null!;
        public string Address { get; set; }
        public string Contact { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Representative { get; set; }
        public string Grades { get; set; }
        /// <summary>
        /// These flags are independent bools, so one instance can set several of them; each
        /// defaults to false.
        /// </summary>
        public bool IsClient { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsConveyor { get; set; }
        public bool IsMaker { get; set; }
        public bool IsCompanyOwn { get; set; }
        public string Classification { get; set; }
        public string ThirdNameShort { get; set; } = null!;
        public int IdZone { get; set; }
        public int IdStateThird { get; set; }
        public int IdNatureThird { get; set; }
        public bool IsProspect { get; set; }
        /// <summary>
        /// This pair is int?, so each reads null when unset rather than 0.
        /// </summary>
        public int? IdShapePay { get; set; }
        public int? TimeDelivery { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
