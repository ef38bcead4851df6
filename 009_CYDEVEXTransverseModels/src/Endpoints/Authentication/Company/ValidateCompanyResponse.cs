/*
 * Returns a company's Id and a Name that must be set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Company
{
    public class ValidateCompanyResponse
    {
        public int Id { get; set; }
        public required string Name { get; set; }
    }
}
