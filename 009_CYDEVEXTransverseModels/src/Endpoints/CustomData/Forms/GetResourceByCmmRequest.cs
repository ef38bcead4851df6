/*
 * Carries a search: the IdField to search, a Keyword, and Filters that each pin another field id
 * to an int Value.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetResourceByCmmRequest
    {
        public int IdField { get; set; }
        public required string Keyword { get; set; }
        public required List<FilterGRBCR> Filters { get; set; }
    }
    public class FilterGRBCR
    {
        public int IdField { get; set; }
        public int Value { get; set; }
    }
}
