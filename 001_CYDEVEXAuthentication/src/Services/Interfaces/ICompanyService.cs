/*
 * Declares the two parameterless company operations that CompanyController calls, each returning
 * its endpoint response model.
 */
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Company;

namespace CYDEVEX.Authentication.Services.Interfaces
{
    public interface ICompanyService
    {
        Task<GetCompanysByUidResponse> GetCompanysByUid();

        Task<ValidateCompanyResponse> ValidateCompany();
    }
}
