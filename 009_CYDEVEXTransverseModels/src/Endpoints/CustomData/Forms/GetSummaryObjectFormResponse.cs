/*
 * Returns summary lines, each a Description, a double Value and an Order number.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetSummaryObjectFormResponse
    {
        public required List<SummaryGSOFR> Summary { get; set; }
    }
    public class SummaryGSOFR
    {
        public required string  Description { get; set; }
        public double Value { get; set; }
        public int Order { get; set; }
    }
}
