/*
 * Request and response for a uniqueness check: the request pairs column ids with string values,
 * and the response returns column ids.
 */
namespace CYDEVEX.CustomData.Models.Column
{
    public class ValidateUniqueData
    {
        public class Input
        {
            public required List<DataI> Data { get; set; }
        }
        public class Output
        {
            public required List<int> Columns { get; set; }
        }

        public class DataI
        {
            public int IdColumn { get; set; }
            public required string Value { get; set; }
        }
    }
}
