/*
 * A company with CompanyCode and a separate Code string, a decimal monthly administrative cost,
 * and an IdCompany distinct from Id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenCompanyDTO
{
    public int Id { get; set; }
    public string Company { get; set; } = null;
    public string CompanyCode { get; set; }
    public string Code { get; set; } = null;
    public decimal CostAdministrativeMonth { get; set; }
    public int IdCompany { get; set; }
    public string Cmm { get; set; }
}
