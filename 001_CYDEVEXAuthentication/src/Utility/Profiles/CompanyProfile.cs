/*
 * Registers one AutoMapper map from GenCompanyObject to CompanyGEBUR, matching members by name.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Company;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Utility.Profiles;

public class CompanyProfile : Profile
{
    public CompanyProfile()
    {
        CreateMap<GenCompanyObject, CompanyGEBUR>();
    }
}
