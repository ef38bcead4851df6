/*
 * Serves the company endpoints from CompanyRepository, using the Uid and Eid held in Global. One
 * method lists the Uid's companies, mapped by AutoMapper into CompanyGEBUR items. The other checks
 * the Eid company and refuses it as Unauthorized when the repository finds none.
 */
using AutoMapper;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Company;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Services.Implementations
{
    /// <summary>
    /// <see cref="ICompanyService"/> implementation.
    /// </summary>
    public class CompanyService : ICompanyService
    {
        private readonly ILogger<CompanyService> _logger;
        private readonly IMapper _mapper;
        private readonly CompanyRepository _companyRepository;
        private readonly Global _global;

        public CompanyService(ILogger<CompanyService> logger, IMapper mapper, CompanyRepository companyRepository, Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _companyRepository = companyRepository ?? throw new ArgumentNullException(nameof(companyRepository));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// The companies of the Uid held in Global.
        /// </summary>
        public async Task<GetCompanysByUidResponse> GetCompanysByUid()
        {
            // The repository yields an empty list rather than null, so the mapping below gets an
            // empty list when the Uid has no companies.
            List<GenCompanyObject> companies = await _companyRepository.GetCompanysByUid(_global.Uid);

            return new GetCompanysByUidResponse()
            {
                Companies = _mapper.Map<List<CompanyGEBUR>>(companies)
            };
        }

        /// <summary>
        /// The company named by Global.Eid; one the caller's token does not reach is refused as
        /// Unauthorized.
        /// </summary>
        public async Task<ValidateCompanyResponse> ValidateCompany()
        {
            // CompanyIdentifierFilterAttribute calls this right after setting Global.Eid from the
            // Eid header and discards the result, so for that filter only this throw matters.
            // Other failing codes come out as the repository's own ApiException.
            GenCompanyObject company = await _companyRepository.GetThisCompany()
                ?? throw new ApiException(StatusCodeEnum.Unauthorized);

            return new ValidateCompanyResponse()
            {
                Id = company.Id,
                Name = company.Company
            };
        }
    }
}
