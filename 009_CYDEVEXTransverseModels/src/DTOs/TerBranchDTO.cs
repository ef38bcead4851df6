/*
 * Holds a branch: contact strings, the ForSale, ForSupport and ForRental flags, the keys IdThird,
 * IdZone, IdUserAdviser, IdUserTechnical and IdStateThird, and a Recursivecode string.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerBranchDTO
    {
        public int Id { get; set; }
        public string BranchCode { get; set; } = null!;
        public string Branch { get; set; } = null!;
        public string Contact { get; set; } = null!;
        public string Phone { get; set; } = null!;
        public string Fax { get; set; } = null!;
        public string Email { get; set; }
        public string Address { get; set; } = null!;
        /// <summary>
        /// These flags default to false, so a new instance has none of the three set.
        /// </summary>
        public bool ForSale { get; set; }
        public bool ForSupport { get; set; }
        public bool ForRental { get; set; }
        public string Jobtitle { get; set; }
        public int IdThird { get; set; }
        public int IdZone { get; set; }
        public int IdUserAdviser { get; set; }
        public int IdUserTechnical { get; set; }
        /// <summary>
        /// IdBranch is a separate integer key beside Id; both default to 0.
        /// </summary>
        public int IdBranch { get; set; }
        public int IdStateThird { get; set; }
        public string Recursivecode { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
