/*
 * Carries the list of Ids, which initializers must set.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GenerateDocumentsByVisitsRequest
    {
        public required List<int> Ids { get; set; }
    }
}
