/*
 * Returns a list of companies. Each CompanyGEBUR carries Eid, Uid, Company and Code strings, and
 * any initializer must set all four.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Company
{
    public class GetCompanysByUidResponse
    {
        public required List<CompanyGEBUR> Companies { get; set; }
    }

    public class CompanyGEBUR
    {
        public required string Eid { get; set; }
        public required string Uid { get; set; }
        public required string Company { get; set; }
        public required string Code { get; set; }
    }
}
