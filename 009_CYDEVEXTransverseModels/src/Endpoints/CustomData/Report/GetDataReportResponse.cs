/*
 * Report response made of ordered data sets. Data is typed as object, so its shape is set by
 * whatever fills it.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Report
{
    public class GetDataReportResponse
    {
        public required List<DataSetGDRR> DataSets{ get; set; }
    }

    public class DataSetGDRR
    {
        public int Order { get; set; }
        public required object Data { get; set; }
    }
}
