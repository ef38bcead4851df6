/*
 * Returns forms, each with a Name, an IdTableDestination and a NameTableDestination; both strings
 * must be set.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin
{
    public class GetAllFormsResponse
    {
        public required List<FormsGAFR> Forms { get; set; }
    }

    public class FormsGAFR
    {
        public required string Name { get; set; }
        public int IdTableDestination { get; set; }
        public required string NameTableDestination { get; set; }
    }
}
