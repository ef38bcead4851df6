
/*
 * Carries the same company fields as ViewGenCompanyBaseObject plus three more
 * GenCompanyParent-prefixed values, all as public settable properties with no behavior; when
 * nothing sets the extra members, they read as their defaults.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenCompanyObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Company { get; set; } = null;
        public string CompanyCode { get; set; }
        public string Code { get; set; } = null;
        public decimal CostAdministrativeMonth { get; set; }
        public int IdCompany { get; set; }
        public string GenCompanyParentCompany { get; set; } = null;
        public string GenCompanyParentCompanyCode { get; set; }
        public string GenCompanyParentCode { get; set; } = null;
        /// <summary>
        /// These parent values are a non-nullable decimal and int, so when unset they read 0, which
        /// cannot be told apart from a stored 0.
        /// </summary>
        public decimal GenCompanyParentCostAdministrativeMonth { get; set; }
        public int GenCompanyParentIdCompany { get; set; }
        public string GenCompanyParentCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
