/*
 * Response giving a form's summary as ordered lines, each a Description with a numeric Value.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Form
{
    public class GetSummaryObjectFormResponse
    {
        public required List<SummaryGSOFR> Summary { get; set; }
    }

    public class SummaryGSOFR
    {
        public required string Description { get; set; }
        /// <summary>
        /// A double, so the summary figures can hold fractions.
        /// </summary>
        public double Value { get; set; }
        public int Order { get; set; }
    }
}
