/*
 * Carries optional filters for listing visits: a date range, a SettingProjection string, and ids
 * for document, state, equipment, catalog, brand, family, third, branch, contract and service
 * type. Every field is nullable, so any filter can be omitted.
 */
using System;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GetAllVisitsFixedRequest
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SettingProjection { get; set; }
        public int? IdDocument { get; set; }
        public int? IdStateDocument { get; set; }
        public int? IdEquipment {  get; set; }
        public int? IdCatalog { get; set; }
        public int? IdBrand { get; set; }
        public int? IdFamily {  get; set; }
        public int? IdThird { get; set; }
        public int? IdBranch { get; set; }
        public int? IdContract { get; set; }
        public int? IdTypeService {  get; set; }
    }
}
