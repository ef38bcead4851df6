/*
 * Returns the generated documents as a list of DocumentGDBVR entries, each an Id with a Name that
 * must be set.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GenerateDocumentsByVisitsResponse
    {
        public required List<DocumentGDBVR> Documents { get; set; }
    }
    public class DocumentGDBVR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
    }
}
