
/*
 * Holds one company record as plain public properties with no logic, constructor or validation, so
 * callers can fill and read it in any order and nothing checks that codes, ids or costs agree.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenCompanyBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// The = null initializer matches the default for a string, so Company starts null just
        /// like CompanyCode, which has no initializer.
        /// </summary>
        public string Company { get; set; } = null;
        public string CompanyCode { get; set; }
        public string Code { get; set; } = null;
        /// <summary>
        /// A decimal keeps base-10 amounts exact, so a monthly cost such as 1250.10 is stored
        /// without binary rounding.
        /// </summary>
        public decimal CostAdministrativeMonth { get; set; }
        public int IdCompany { get; set; }
        public string GenCompanyParentCompany { get; set; } = null;
        public string GenCompanyParentCompanyCode { get; set; }
        public string GenCompanyParentCode { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
