/*
 * This is the keyword search request without a Keyword: a field id plus filters that pin other
 * fields to int values.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetResourceByIdRequest
    {
        public int IdField { get; set; }
        public required List<FilterGRBIR> Filters { get; set; }
    }
    public class FilterGRBIR
    {
        public int IdField { get; set; }
        public int Value { get; set; }
    }
}
